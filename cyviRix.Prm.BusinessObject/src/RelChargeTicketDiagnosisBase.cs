/*
 * Wraps one DataRow of a ticket-diagnosis link table as a typed entity inside an ObjectContext.
 * Each column is exposed as a typed property through GetRowValue/SetRowValue, and the "…Null"
 * companions map DBNull to a C# null for value-type columns. The relation properties turn the two
 * foreign-key Guid columns into related objects. IsDBNullValue, GetProperty and SetProperty give
 * access by column name. Direct Row reads and writes here run inside Context.EntityObjectLock,
 * keyed by emap.TableName. The constructor must fill defaults on new rows and register the two
 * relations before any relation property is used.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject {
    [ExcludeFromCodeCoverage]
    public class RelChargeTicketDiagnosisBase : EntityObject<RelChargeTicketDiagnosis> {

        /// <summary>
        /// Defaults are applied only when IsCreated is true, so rows loaded from storage keep their
        /// stored values. Each column is filled only if it is still DBNull, so values the caller
        /// already put on the row survive. For example, a new row with only its category Guid set
        /// gets a fresh Guid key, DisplayOrder 0, Inactive false, UserDefined 1 and the current UTC
        /// time. All writes happen under one write lock on the table.
        /// </summary>
        public RelChargeTicketDiagnosisBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {

            if (IsCreated)
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
                    if (Row["RelChargeTicketDiagnosisUid"] == DBNull.Value) {
                        Row["RelChargeTicketDiagnosisUid"] = Guid.NewGuid();
                    }
                    if (Row["DisplayOrder"] == DBNull.Value) {
                        Row["DisplayOrder"] = 0;
                    }
                    if (Row["Inactive"] == DBNull.Value) {
                        Row["Inactive"] = false;
                    }
                    if (Row["UserDefined"] == DBNull.Value) {
                        Row["UserDefined"] = 1;
                    }
                    if (Row["LastModifiedDate"] == DBNull.Value) {
                        // The row holds UTC time, and the LastModifiedDate property converts it to
                        // local time on read.
                        Row["LastModifiedDate"] = DateTime.UtcNow;
                    }
                });


            // Each relation is registered under its name with the info looked up from the entity
            // map, before any relation property can be read.
            AddRelation("DiagnosisPanel", EntityMap.GetRelationInfo("DiagnosisPanel"));

            AddRelation("RelChargeTicketCategoryDiagnosis", EntityMap.GetRelationInfo("RelChargeTicketCategoryDiagnosis"));
        }


#region Implementation of Properties

        /// <summary>
        /// The flag passed to GetRowValue/SetRowValue is true for the key's setter, the category
        /// Guid's setter and the DisplayOrder, Inactive, UserDefined and LastModifiedDate
        /// accessors. These are the columns IsComplete requires, plus LastModifiedDate.
        /// </summary>
        public virtual Guid RelChargeTicketDiagnosisUid {
            get { return GetRowValue<Guid>("RelChargeTicketDiagnosisUid", false); }
            set { SetRowValue<Guid>("RelChargeTicketDiagnosisUid", value, true); }
        }
        /// <summary>
        /// This is the foreign key read by the RelChargeTicketCategoryDiagnosis relation
        /// properties. IsComplete needs it set, and the constructor never defaults it.
        /// </summary>
        public virtual Guid RelChargeTicketCategoryDiagnosisUid {
            get { return GetRowValue<Guid>("RelChargeTicketCategoryDiagnosisUid", false); }
            set { SetRowValue<Guid>("RelChargeTicketCategoryDiagnosisUid", value, true); }
        }
        /// <summary>
        /// String columns have no Null companion. GetProperty returns null for them when the cell
        /// is DBNull, and SetProperty with null writes DBNull.
        /// </summary>
        public virtual string Code9 {
            get { return GetRowValue<string>("Code9", false); }
            set { SetRowValue<string>("Code9", value, false); }
        }
        public virtual string Code10 {
            get { return GetRowValue<string>("Code10", false); }
            set { SetRowValue<string>("Code10", value, false); }
        }
        public virtual string CodeDescription {
            get { return GetRowValue<string>("CodeDescription", false); }
            set { SetRowValue<string>("CodeDescription", value, false); }
        }
        public virtual string SearchDefinition {
            get { return GetRowValue<string>("SearchDefinition", false); }
            set { SetRowValue<string>("SearchDefinition", value, false); }
        }
        /// <summary>
        /// This is the foreign key behind DiagnosisPanel and DiagnosisPanelPreferred. Clearing it
        /// through SetProperty(null) stores Guid.Empty, not DBNull, so the relation getters still
        /// attempt a lookup.
        /// </summary>
        public virtual Guid DiagnosisPanelUid {
            get { return GetRowValue<Guid>("DiagnosisPanelUid", false); }
            set { SetRowValue<Guid>("DiagnosisPanelUid", value, false); }
        }
        public virtual short DisplayOrder {
            get { return GetRowValue<short>("DisplayOrder", true); }
            set { SetRowValue<short>("DisplayOrder", value, true); }
        }
        /// <summary>
        /// This plain long accessor cannot express DBNull; use SnomedCTConceptIdNull to tell an
        /// empty cell from a value.
        /// </summary>
        public virtual long SnomedCTConceptId {
            get { return GetRowValue<long>("SnomedCTConceptId", false); }
            set { SetRowValue<long>("SnomedCTConceptId", value, false); }
        }
        /// <summary>
        /// The getter checks the raw cell under a read lock and returns null for DBNull; otherwise
        /// it reads through SnomedCTConceptId. The setter writes DBNull for null, or routes the
        /// value through the typed setter inside the write lock. For example, null clears the cell,
        /// and 42 stores 42 via SnomedCTConceptId.
        /// </summary>
        public virtual long? SnomedCTConceptIdNull {
            get { return Context.EntityObjectLock.PerformUsingReadLock<Nullable<long>>(emap.TableName, () => (Nullable<long>)(Row["SnomedCTConceptId"] == DBNull.Value ? null : new Nullable<long>(SnomedCTConceptId))); }
            set { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { if (!value.HasValue) { Row["SnomedCTConceptId"] = DBNull.Value; } else { SnomedCTConceptId = value.Value; } }); }
        }
        public virtual bool Inactive {
            get { return GetRowValue<bool>("Inactive", true); }
            set { SetRowValue<bool>("Inactive", value, true); }
        }
        public virtual Int32 Color {
            get { return GetRowValue<Int32>("Color", false); }
            set { SetRowValue<Int32>("Color", value, false); }
        }
        /// <summary>
        /// This has the same DBNull-to-null mapping as SnomedCTConceptIdNull, applied to Color.
        /// </summary>
        public virtual Int32? ColorNull {
            get { return Context.EntityObjectLock.PerformUsingReadLock<Nullable<int>>(emap.TableName, () => (Nullable<Int32>)(Row["Color"] == DBNull.Value ? null : new Nullable<int>(Color))); }
            set { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { if (!value.HasValue) { Row["Color"] = DBNull.Value; } else { Color = value.Value; } }); }
        }
        public virtual string Font {
            get { return GetRowValue<string>("Font", false); }
            set { SetRowValue<string>("Font", value, false); }
        }
        public virtual double Size {
            get { return GetRowValue<double>("Size", false); }
            set { SetRowValue<double>("Size", value, false); }
        }
        /// <summary>
        /// This has the same DBNull-to-null mapping, applied to Size, with the value going through
        /// the double Size accessor.
        /// </summary>
        public virtual Double? SizeNull {
            get { return Context.EntityObjectLock.PerformUsingReadLock<Nullable<double>>(emap.TableName, () => (Nullable<Double>)(Row["Size"] == DBNull.Value ? null : new Nullable<double>(Size))); }
            set { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { if (!value.HasValue) { Row["Size"] = DBNull.Value; } else { Size = value.Value; } }); }
        }
        public virtual short UserDefined {
            get { return GetRowValue<short>("UserDefined", true); }
            set { SetRowValue<short>("UserDefined", value, true); }
        }
        public virtual Guid LastModifiedByUid {
            get { return GetRowValue<Guid>("LastModifiedByUid", false); }
            set { SetRowValue<Guid>("LastModifiedByUid", value, false); }
        }
        /// <summary>
        /// The stored value is UTC and is exposed as local time. For example, 12:00 stored is read
        /// as 14:00 in a UTC+2 zone, and setting 14:00 local stores 12:00. DateTime.MinValue passes
        /// through unconverted in both directions, so that sentinel is never shifted by the zone
        /// offset. A value whose Kind is Utc is left unchanged by ToUniversalTime.
        /// </summary>
        public virtual DateTime LastModifiedDate {
            get { DateTime v = GetRowValue<DateTime>("LastModifiedDate", true); return v == DateTime.MinValue ? v : v.ToLocalTime(); }
            set { DateTime v = (DateTime)Convert.ChangeType(value, typeof(DateTime)); SetRowValue<DateTime>("LastModifiedDate", v == DateTime.MinValue ? v : v.ToUniversalTime(), true); }
        }
        public virtual long LexicalCode {
            get { return GetRowValue<long>("LexicalCode", false); }
            set { SetRowValue<long>("LexicalCode", value, false); }
        }
        /// <summary>
        /// This has the same DBNull-to-null mapping as SnomedCTConceptIdNull, applied to
        /// LexicalCode.
        /// </summary>
        public virtual long? LexicalCodeNull {
            get { return Context.EntityObjectLock.PerformUsingReadLock<Nullable<long>>(emap.TableName, () => (Nullable<long>)(Row["LexicalCode"] == DBNull.Value ? null : new Nullable<long>(LexicalCode))); }
            set { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { if (!value.HasValue) { Row["LexicalCode"] = DBNull.Value; } else { LexicalCode = value.Value; } }); }
        }
        public virtual string LexicalDescription {
            get { return GetRowValue<string>("LexicalDescription", false); }
            set { SetRowValue<string>("LexicalDescription", value, false); }
        }
        public virtual long ParentLexicalCode {
            get { return GetRowValue<long>("ParentLexicalCode", false); }
            set { SetRowValue<long>("ParentLexicalCode", value, false); }
        }
        /// <summary>
        /// This has the same DBNull-to-null mapping as SnomedCTConceptIdNull, applied to
        /// ParentLexicalCode.
        /// </summary>
        public virtual long? ParentLexicalCodeNull {
            get { return Context.EntityObjectLock.PerformUsingReadLock<Nullable<long>>(emap.TableName, () => (Nullable<long>)(Row["ParentLexicalCode"] == DBNull.Value ? null : new Nullable<long>(ParentLexicalCode))); }
            set { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { if (!value.HasValue) { Row["ParentLexicalCode"] = DBNull.Value; } else { ParentLexicalCode = value.Value; } }); }
        }
#endregion
#region Implementation of Relationship Properties

        /// <summary>
        /// Only the foreign-key read is done under the read lock. A DBNull key yields null; any
        /// other key, including Guid.Empty, is resolved through GetRelatedObject under the name
        /// "ListDiagnosisPanel". The setter hands the object and the key column names to
        /// SetRelatedObject.
        /// </summary>
        public virtual ListDiagnosisPanel DiagnosisPanel {
            get { object o = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["DiagnosisPanelUid"]); return o == DBNull.Value ? null : (ListDiagnosisPanel)GetRelatedObject("ListDiagnosisPanel", o); }
            set { SetRelatedObject(value, "DiagnosisPanelUid", "DiagnosisPanelUid");}
        }
        /// <summary>
        /// Unlike DiagnosisPanel, this resolves the key with Context.GetObjectFromTable using
        /// LoadRules.Preferred, and the lookup runs inside the read lock. The setter is identical
        /// to DiagnosisPanel's.
        /// </summary>
        public virtual ListDiagnosisPanel DiagnosisPanelPreferred {
            get { return Context.EntityObjectLock.PerformUsingReadLock<ListDiagnosisPanel>(emap.TableName, () => { object __ = Row["DiagnosisPanelUid"]; return __ != DBNull.Value ? Context.GetObjectFromTable<ListDiagnosisPanel>(__, ObjectContext.LoadRules.Preferred) : null; }); }
            set { SetRelatedObject(value, "DiagnosisPanelUid", "DiagnosisPanelUid"); }
        }
        /// <summary>
        /// This resolves the category link from RelChargeTicketCategoryDiagnosisUid in the same way
        /// as DiagnosisPanel, returning null when that column is DBNull.
        /// </summary>
        public virtual RelChargeTicketCategoryDiagnosis RelChargeTicketCategoryDiagnosis {
            get { object o = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["RelChargeTicketCategoryDiagnosisUid"]); return o == DBNull.Value ? null : (RelChargeTicketCategoryDiagnosis)GetRelatedObject("RelChargeTicketCategoryDiagnosis", o); }
            set { SetRelatedObject(value, "RelChargeTicketCategoryDiagnosisUid", "RelChargeTicketCategoryDiagnosisUid");}
        }
        /// <summary>
        /// This is the LoadRules.Preferred lookup variant of RelChargeTicketCategoryDiagnosis,
        /// performed under the read lock.
        /// </summary>
        public virtual RelChargeTicketCategoryDiagnosis RelChargeTicketCategoryDiagnosisPreferred {
            get { return Context.EntityObjectLock.PerformUsingReadLock<RelChargeTicketCategoryDiagnosis>(emap.TableName, () => { object __ = Row["RelChargeTicketCategoryDiagnosisUid"]; return __ != DBNull.Value ? Context.GetObjectFromTable<RelChargeTicketCategoryDiagnosis>(__, ObjectContext.LoadRules.Preferred) : null; }); }
            set { SetRelatedObject(value, "RelChargeTicketCategoryDiagnosisUid", "RelChargeTicketCategoryDiagnosisUid"); }
        }
#endregion

        #region Implementation of IDBNullable
        /// <summary>
        /// This checks the raw cell for each known column name under a read lock. Any other name,
        /// including relation names such as "DiagnosisPanel" or a misspelling, returns false rather
        /// than throwing.
        /// </summary>
        public override bool IsDBNullValue(string propName) {
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                   {
                       switch(propName) {
                            case "RelChargeTicketDiagnosisUid":
                                return Row["RelChargeTicketDiagnosisUid"] == DBNull.Value;
                            case "RelChargeTicketCategoryDiagnosisUid":
                                return Row["RelChargeTicketCategoryDiagnosisUid"] == DBNull.Value;
                            case "Code9":
                                return Row["Code9"] == DBNull.Value;
                            case "Code10":
                                return Row["Code10"] == DBNull.Value;
                            case "CodeDescription":
                                return Row["CodeDescription"] == DBNull.Value;
                            case "SearchDefinition":
                                return Row["SearchDefinition"] == DBNull.Value;
                            case "DiagnosisPanelUid":
                                return Row["DiagnosisPanelUid"] == DBNull.Value;
                            case "DisplayOrder":
                                return Row["DisplayOrder"] == DBNull.Value;
                            case "SnomedCTConceptId":
                                return Row["SnomedCTConceptId"] == DBNull.Value;
                            case "Inactive":
                                return Row["Inactive"] == DBNull.Value;
                            case "Color":
                                return Row["Color"] == DBNull.Value;
                            case "Font":
                                return Row["Font"] == DBNull.Value;
                            case "Size":
                                return Row["Size"] == DBNull.Value;
                            case "UserDefined":
                                return Row["UserDefined"] == DBNull.Value;
                            case "LastModifiedByUid":
                                return Row["LastModifiedByUid"] == DBNull.Value;
                            case "LastModifiedDate":
                                return Row["LastModifiedDate"] == DBNull.Value;
                            case "LexicalCode":
                                return Row["LexicalCode"] == DBNull.Value;
                            case "LexicalDescription":
                                return Row["LexicalDescription"] == DBNull.Value;
                            case "ParentLexicalCode":
                                return Row["ParentLexicalCode"] == DBNull.Value;
                            default :
                                return false;
                        }
                    });
        }

        
        /// <summary>
        /// The row is complete only when all five of these columns are non-DBNull. A freshly
        /// created row has four of them filled by the constructor, so it stays incomplete until
        /// RelChargeTicketCategoryDiagnosisUid is set.
        /// </summary>
        public override bool IsComplete {
            get {
                return Row["RelChargeTicketDiagnosisUid"] != DBNull.Value &&
                       Row["RelChargeTicketCategoryDiagnosisUid"] != DBNull.Value &&
                       Row["DisplayOrder"] != DBNull.Value &&
                       Row["Inactive"] != DBNull.Value &&
                       Row["UserDefined"] != DBNull.Value;
            }
        }

        #endregion

        #region Implementation of IPropertySupport

        /// <summary>
        /// Returns boxed column values, with null for DBNull cells, and the related object for the
        /// two relation names. Unmatched names fall through to base.GetProperty.
        /// </summary>
        public override object GetProperty(string propName) {
            switch(propName) {
                 // The three Guid columns are returned without a DBNull check, so what comes back
                 // for an empty cell is whatever GetRowValue yields.
                 case "RelChargeTicketDiagnosisUid":
                      return RelChargeTicketDiagnosisUid;
                 case "RelChargeTicketCategoryDiagnosisUid":
                      return RelChargeTicketCategoryDiagnosisUid;
                 case "Code9":
                      return Row["Code9"] == DBNull.Value ? null : Code9;
                 case "Code10":
                      return Row["Code10"] == DBNull.Value ? null : Code10;
                 case "CodeDescription":
                      return Row["CodeDescription"] == DBNull.Value ? null : CodeDescription;
                 case "SearchDefinition":
                      return Row["SearchDefinition"] == DBNull.Value ? null : SearchDefinition;
                 case "DiagnosisPanelUid":
                      return DiagnosisPanelUid;
                 case "DisplayOrder":
                      return Row["DisplayOrder"] == DBNull.Value ? null : (object)DisplayOrder;
                 case "SnomedCTConceptId":
                      return Row["SnomedCTConceptId"] == DBNull.Value ? null : (object)SnomedCTConceptId;
                 case "Inactive":
                      return Row["Inactive"] == DBNull.Value ? null : (object)Inactive;
                 case "Color":
                      return Row["Color"] == DBNull.Value ? null : (object)Color;
                 case "Font":
                      return Row["Font"] == DBNull.Value ? null : Font;
                 case "Size":
                      return Row["Size"] == DBNull.Value ? null : (object)Size;
                 case "UserDefined":
                      return Row["UserDefined"] == DBNull.Value ? null : (object)UserDefined;
                 case "LastModifiedByUid":
                      return LastModifiedByUid;
                 case "LastModifiedDate":
                      return Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate;
                 case "LexicalCode":
                      return Row["LexicalCode"] == DBNull.Value ? null : (object)LexicalCode;
                 case "LexicalDescription":
                      return Row["LexicalDescription"] == DBNull.Value ? null : LexicalDescription;
                 case "ParentLexicalCode":
                      return Row["ParentLexicalCode"] == DBNull.Value ? null : (object)ParentLexicalCode;
                 case "DiagnosisPanel":
                      return DiagnosisPanel;
                 case "RelChargeTicketCategoryDiagnosis":
                      return RelChargeTicketCategoryDiagnosis;
            }
            return base.GetProperty(propName);
        }

        /// <summary>
        /// Guid columns turn null into Guid.Empty. Every other column turns null into DBNull,
        /// written directly under the write lock. Non-null values are converted with
        /// Convert.ChangeType and then go through the typed setter. For example, "7" for
        /// DisplayOrder stores short 7, while int 70000 throws OverflowException. Unmatched names
        /// go to base.SetProperty.
        /// </summary>
        public override void SetProperty(string propName, object value) {
            switch(propName) {
                 case "RelChargeTicketDiagnosisUid":
                      // Convert.ChangeType returns a Guid argument unchanged. A Guid supplied as a
                      // string is not parsed and throws InvalidCastException.
                      RelChargeTicketDiagnosisUid = (Guid)Convert.ChangeType((value == null ? (object)Guid.Empty : value), typeof(Guid));
                      break;
                 case "RelChargeTicketCategoryDiagnosisUid":
                      RelChargeTicketCategoryDiagnosisUid = (Guid)Convert.ChangeType((value == null ? (object)Guid.Empty : value), typeof(Guid));
                      break;
                 case "Code9":
                      if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Code9"] = DBNull.Value); }
                      else { Code9 = (string)Convert.ChangeType(value, typeof(string)); }
                      break;
                 case "Code10":
                      if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Code10"] = DBNull.Value); }
                      else { Code10 = (string)Convert.ChangeType(value, typeof(string)); }
                      break;
                 case "CodeDescription":
                      if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["CodeDescription"] = DBNull.Value); }
                      else { CodeDescription = (string)Convert.ChangeType(value, typeof(string)); }
                      break;
                 case "SearchDefinition":
                      if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["SearchDefinition"] = DBNull.Value); }
                      else { SearchDefinition = (string)Convert.ChangeType(value, typeof(string)); }
                      break;
                 case "DiagnosisPanelUid":
                      DiagnosisPanelUid = (Guid)Convert.ChangeType((value == null ? (object)Guid.Empty : value), typeof(Guid));
                      break;
                 case "DisplayOrder":
                      if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DisplayOrder"] = DBNull.Value); }
                      else { DisplayOrder = (short)Convert.ChangeType(value, typeof(short)); }
                      break;
                 case "SnomedCTConceptId":
                      if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["SnomedCTConceptId"] = DBNull.Value); }
                      else { SnomedCTConceptId = (long)Convert.ChangeType(value, typeof(long)); }
                      break;
                 case "Inactive":
                      if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = DBNull.Value); }
                      else { Inactive = (bool)Convert.ChangeType(value, typeof(bool)); }
                      break;
                 case "Color":
                      if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Color"] = DBNull.Value); }
                      else { Color = (Int32)Convert.ChangeType(value, typeof(Int32)); }
                      break;
                 case "Font":
                      if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Font"] = DBNull.Value); }
                      else { Font = (string)Convert.ChangeType(value, typeof(string)); }
                      break;
                 case "Size":
                      if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Size"] = DBNull.Value); }
                      else { Size = (Double)Convert.ChangeType(value, typeof(Double)); }
                      break;
                 case "UserDefined":
                      if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = DBNull.Value); }
                      else { UserDefined = (short)Convert.ChangeType(value, typeof(short)); }
                      break;
                 case "LastModifiedByUid":
                      LastModifiedByUid = (Guid)Convert.ChangeType((value == null ? (object)Guid.Empty : value), typeof(Guid));
                      break;
                 case "LastModifiedDate":
                      // This goes through the LastModifiedDate property, so a local or
                      // unspecified-kind value is stored converted to UTC.
                      if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value); }
                      else { LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime)); }
                      break;
                 case "LexicalCode":
                      if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LexicalCode"] = DBNull.Value); }
                      else { LexicalCode = (long)Convert.ChangeType(value, typeof(long)); }
                      break;
                 case "LexicalDescription":
                      if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LexicalDescription"] = DBNull.Value); }
                      else { LexicalDescription = (string)Convert.ChangeType(value, typeof(string)); }
                      break;
                 case "ParentLexicalCode":
                      if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ParentLexicalCode"] = DBNull.Value); }
                      else { ParentLexicalCode = (long)Convert.ChangeType(value, typeof(long)); }
                      break;
                 default:
                      base.SetProperty(propName, value);
                      break;
            }
        }

        #endregion
    }
}
