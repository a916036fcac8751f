/*
 * Maps one data row of a transaction-set table onto typed properties, reading and writing columns
 * through GetRowValue and SetRowValue and the context's per-table read and write locks. The
 * constructor fills a new row's key and modified date, then registers four child relations and a
 * lookup relation to the functional group. The payer and payee addresses are cached Address
 * objects built on first read; their setters drop the cache and write serialized text, and
 * Validate writes any cached object back into the row before base validation. GetProperty and
 * SetProperty give access by name, turning DBNull into null on read and null into DBNull on write,
 * and ReloadProperties discards the cached addresses so later reads rebuild them from the row.
 */
using System;
using System.Data;
using System.ComponentModel;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject {
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public class ERATransactionSetBase : EntityObject<ERATransactionSet>, IHasCustomType {
    /// <summary>
    /// The four relation objects are created once in the constructor and then only handed out by
    /// the read-only properties further down.
    /// </summary>
    private readonly ERAHeaderRelation _ERAHeaderERATransactionSet;
    private readonly ERAProviderAdjustmentRelation _ERAProviderAdjustmentERATransactionSet;
    private readonly ERATransactionSetDepositRelation _ERATransactionSetDepositERATransactionSet;
    private readonly ERATransactionSetErrorRelation _ERATransactionSetErrorERATransactionSet;

    /// <summary>
    /// Caches for the two Address properties; null means not built yet or discarded. The getters,
    /// setters, ReloadProperties and Validate all share them, so a cached instance is what Validate
    /// writes back to the row.
    /// </summary>
    protected Address payerAddress;
    protected Address payeeAddress;


    public ERATransactionSetBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {
      // Defaults are applied only to newly created objects, and only to columns still DBNull, so a
      // value placed in the row before construction is kept; the write lock on the table name
      // guards the row edits.
      if (IsCreated) {
        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
          if (Row["ERATransactionSetUid"] == System.DBNull.Value)
            Row["ERATransactionSetUid"] = System.Guid.NewGuid();
          // The modified date is stored as UTC here; the LastModifiedDate getter converts it to
          // local time on read.
          if (Row["LastModifiedDate"] == System.DBNull.Value)
            Row["LastModifiedDate"] = DateTime.UtcNow;
        });
      }

      // Each child relation is built with Rule.None and Rule.Cascade and registered under the same
      // name with relation info looked up from emap, so the string passed to the relation, to
      // AddRelation and to GetRelationInfo must match for each one.
      _ERAHeaderERATransactionSet = new ERAHeaderRelation(this, "ERAHeaderERATransactionSet", Rule.None, Rule.Cascade);
      AddRelation<ERAHeader>("ERAHeaderERATransactionSet", emap.GetRelationInfo("ERAHeaderERATransactionSet"), _ERAHeaderERATransactionSet);
      _ERAProviderAdjustmentERATransactionSet = new ERAProviderAdjustmentRelation(this, "ERAProviderAdjustmentERATransactionSet", Rule.None, Rule.Cascade);
      AddRelation<ERAProviderAdjustment>("ERAProviderAdjustmentERATransactionSet", emap.GetRelationInfo("ERAProviderAdjustmentERATransactionSet"), _ERAProviderAdjustmentERATransactionSet);
      _ERATransactionSetDepositERATransactionSet = new ERATransactionSetDepositRelation(this, "ERATransactionSetDepositERATransactionSet", Rule.None, Rule.Cascade);
      AddRelation<ERATransactionSetDeposit>("ERATransactionSetDepositERATransactionSet", emap.GetRelationInfo("ERATransactionSetDepositERATransactionSet"), _ERATransactionSetDepositERATransactionSet);
      _ERATransactionSetErrorERATransactionSet = new ERATransactionSetErrorRelation(this, "ERATransactionSetErrorERATransactionSet", Rule.None, Rule.Cascade);
      AddRelation<ERATransactionSetError>("ERATransactionSetErrorERATransactionSet", emap.GetRelationInfo("ERATransactionSetErrorERATransactionSet"), _ERATransactionSetErrorERATransactionSet);
      // The functional-group relation is registered without a relation object; it is resolved on
      // demand by the ERAFunctionalGroup property through GetRelatedObject under this name.
      AddRelation("ERAFunctionalGroup", emap.GetRelationInfo("ERAFunctionalGroup"));
    }


    public virtual System.Guid ERATransactionSetUid {
      get { return (System.Guid) GetRowValue<System.Guid>("ERATransactionSetUid", false); }
      set { SetRowValue<System.Guid>("ERATransactionSetUid", value, true); }
    }

    public virtual System.Guid ERAFunctionalGroupUid {
      get { return (System.Guid) GetRowValue<System.Guid>("ERAFunctionalGroupUid", false); }
      set { SetRowValue<System.Guid>("ERAFunctionalGroupUid", value, true); }
    }

    public virtual string ControlNumber {
      get { return (string) GetRowValue<string>("ControlNumber", true); }
      set { SetRowValue<string>("ControlNumber", value, true); }
    }

    public virtual string TransactionHandlingCode {
      get { return (string) GetRowValue<string>("TransactionHandlingCode", true); }
      set { SetRowValue<string>("TransactionHandlingCode", value, true); }
    }

    public virtual decimal TotalMonetaryAmount {
      get { return (decimal) GetRowValue<decimal>("TotalMonetaryAmount", true); }
      set { SetRowValue<decimal>("TotalMonetaryAmount", value, true); }
    }

    public virtual string CreditDebitFlagCode {
      get { return (string) GetRowValue<string>("CreditDebitFlagCode", true); }
      set { SetRowValue<string>("CreditDebitFlagCode", value, true); }
    }

    public virtual string PaymentMethodCode {
      get { return (string) GetRowValue<string>("PaymentMethodCode", true); }
      set { SetRowValue<string>("PaymentMethodCode", value, true); }
    }

    public virtual Neo.Core.NeoDate CheckIssueDate {
      get { return (Neo.Core.NeoDate) GetRowValue<Neo.Core.NeoDate>("CheckIssueDate", false); }
      // The setter stores the wrapped DateTime, not the NeoDate itself, so the column holds a
      // plain date value.
      set { SetRowValue<Neo.Core.NeoDate>("CheckIssueDate", value.DateTime, true); }
    }

    public virtual string TraceTypeCode {
      get { return (string) GetRowValue<string>("TraceTypeCode", true); }
      set { SetRowValue<string>("TraceTypeCode", value, true); }
    }

    public virtual string ReferenceID {
      get { return (string) GetRowValue<string>("ReferenceID", true); }
      set { SetRowValue<string>("ReferenceID", value, true); }
    }

    public virtual string OriginatingCompanyIdentifier {
      get { return (string) GetRowValue<string>("OriginatingCompanyIdentifier", true); }
      set { SetRowValue<string>("OriginatingCompanyIdentifier", value, true); }
    }

    public virtual Neo.Core.NeoDate ProductionDate {
      get { return (Neo.Core.NeoDate) GetRowValue<Neo.Core.NeoDate>("ProductionDate", false); }
      set { SetRowValue<Neo.Core.NeoDate>("ProductionDate", value.DateTime, false); }
    }

    public virtual string PayerName {
      get { return (string) GetRowValue<string>("PayerName", false); }
      set { SetRowValue<string>("PayerName", value, false); }
    }

    public virtual string PayerID {
      get { return (string) GetRowValue<string>("PayerID", false); }
      set { SetRowValue<string>("PayerID", value, false); }
    }

    /// <summary>
    /// The first read builds an Address bound to this entity and the PayerAddress column, and later
    /// reads return that same instance until the setter or ReloadProperties clears the cache.
    /// </summary>
    public virtual Address PayerAddress {
      get {
        if (payerAddress == null) {
          payerAddress = new Address(this, "PayerAddress");
        }
        return payerAddress;
      }
      set {
        // The old cached object is unhooked from CustomTypePropertyChanged and dropped, so its
        // later changes no longer reach this entity and Validate will not write it over the new
        // value.
        if (payerAddress != null) {
          ((INotifyPropertyChanged) payerAddress).PropertyChanged -= CustomTypePropertyChanged;
        }
        payerAddress = null;
        // The check on typeof(Address) has the same result on every call: if Address derives from
        // XmlProperty its own Serialize is used, and a null value stays null; otherwise
        // SerializationLib.ToXml produces the text. The next read builds a fresh Address from the
        // stored text.
        SetRowValue<Address>("PayerAddress", typeof(XmlProperty).IsAssignableFrom(typeof(Address)) ? value?.Serialize() : SerializationLib.ToXml(value), false);
      }
    }

    public virtual string PayeeName {
      get { return (string) GetRowValue<string>("PayeeName", false); }
      set { SetRowValue<string>("PayeeName", value, false); }
    }

    public virtual string PayeeIDCodeQualifier {
      get { return (string) GetRowValue<string>("PayeeIDCodeQualifier", false); }
      set { SetRowValue<string>("PayeeIDCodeQualifier", value, false); }
    }

    public virtual string PayeeID {
      get { return (string) GetRowValue<string>("PayeeID", false); }
      set { SetRowValue<string>("PayeeID", value, false); }
    }

    /// <summary>
    /// Works like PayerAddress but is bound to the PayeeAddress column and the payeeAddress cache.
    /// </summary>
    public virtual Address PayeeAddress {
      get {
        if (payeeAddress == null) {
          payeeAddress = new Address(this, "PayeeAddress");
        }
        return payeeAddress;
      }
      // Unhooks and drops the cached object first, so Validate cannot later overwrite the newly
      // written PayeeAddress column with stale contents.
      set {
        if (payeeAddress != null) {
          ((INotifyPropertyChanged) payeeAddress).PropertyChanged -= CustomTypePropertyChanged;
        }
        payeeAddress = null;
        SetRowValue<Address>("PayeeAddress", typeof(XmlProperty).IsAssignableFrom(typeof(Address)) ? value?.Serialize() : SerializationLib.ToXml(value), false);
      }
    }

    /// <summary>
    /// The plain int property cannot show a missing value; RuleStatusNull below reads and clears
    /// the DBNull state.
    /// </summary>
    public virtual int RuleStatus {
      get { return (int) GetRowValue<int>("RuleStatus", false); }
      set { SetRowValue<int>("RuleStatus", value, false); }
    }

    /// <summary>
    /// Returns null when the column is DBNull and otherwise delegates to RuleStatus, so both paths
    /// read the row under the table's read lock.
    /// </summary>
    public virtual int? RuleStatusNull {
      get {
        return Context.EntityObjectLock.PerformUsingReadLock<int?>(emap.TableName, () => {
          object v = Row["RuleStatus"];
          if (v == System.DBNull.Value)
            return null;
          return RuleStatus;
        });
      }
      // A null value writes DBNull straight into the row; any other value goes through the
      // RuleStatus setter, all inside one write lock.
      set {
        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
          if (!value.HasValue)
            Row["RuleStatus"] = System.DBNull.Value;
          else
            RuleStatus = value.Value;
        });
      }
    }

    /// <summary>
    /// DateTime.MinValue is passed through unconverted in both directions, acting as the empty
    /// value. Any other stored value is treated as UTC: stored 12:00 read on a machine at UTC+2
    /// returns 14:00, and setting 14:00 local there stores 12:00.
    /// </summary>
    public virtual System.DateTime LastModifiedDate {
      get {
        System.DateTime d = (System.DateTime) GetRowValue<System.DateTime>("LastModifiedDate", true);
        return (d == DateTime.MinValue ? d : d.ToLocalTime());
      }
      set {
        // Convert.ChangeType leaves a DateTime unchanged here; ToUniversalTime below treats a
        // value of unspecified kind as local time.
        System.DateTime d = (System.DateTime) Convert.ChangeType(value, typeof(System.DateTime));
        SetRowValue<System.DateTime>("LastModifiedDate", (d == DateTime.MinValue ? d : d.ToUniversalTime()), true);
      }
    }

    public virtual bool Archived {
      get { return (bool) GetRowValue<bool>("Archived", false); }
      set { SetRowValue<bool>("Archived", value, false); }
    }

    /// <summary>
    /// Same pattern as RuleStatusNull: null for DBNull, otherwise the value read through Archived;
    /// a null value written here puts DBNull into the row.
    /// </summary>
    public virtual bool? ArchivedNull {
      get {
        return Context.EntityObjectLock.PerformUsingReadLock<bool?>(emap.TableName, () => {
          object v = Row["Archived"];
          if (v == System.DBNull.Value)
            return null;
          return Archived;
        });
      }
      set {
        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
          if (!value.HasValue)
            Row["Archived"] = System.DBNull.Value;
          else
            Archived = value.Value;
        });
      }
    }

    public virtual string ProcessStatus {
      get { return (string) GetRowValue<string>("ProcessStatus", false); }
      set { SetRowValue<string>("ProcessStatus", value, false); }
    }

    /// <summary>
    /// Reads the foreign key under the read lock, then resolves it outside the lock through the
    /// relation registered in the constructor; a DBNull key gives null.
    /// </summary>
    public virtual ERAFunctionalGroup ERAFunctionalGroup {
      get {
        object v = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
            return Row["ERAFunctionalGroupUid"];
        });
        if (v != System.DBNull.Value)
          return (ERAFunctionalGroup)GetRelatedObject("ERAFunctionalGroup", v);
        return null;
      }
      // SetRelatedObject receives the key column name twice, once for this row's column and once
      // for the related object's key column.
      set {
         SetRelatedObject(value, "ERAFunctionalGroupUid", "ERAFunctionalGroupUid");
      }
    }

    /// <summary>
    /// Unlike ERAFunctionalGroup, this resolves the key inside the read lock by loading from the
    /// context's table with LoadRules.Preferred, and returns null when the key is DBNull.
    /// </summary>
    public virtual ERAFunctionalGroup ERAFunctionalGroupPreferred {
      get {
        return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
          object v = Row["ERAFunctionalGroupUid"];
          if (v != System.DBNull.Value)
            return Context.GetObjectFromTable<ERAFunctionalGroup>(v, ObjectContext.LoadRules.Preferred);
          return null;
        });
      }
      set {
         SetRelatedObject(value, "ERAFunctionalGroupUid", "ERAFunctionalGroupUid");
      }
    }

    /// <summary>
    /// Returns the relation built in the constructor; the same instance is returned for the life of
    /// the entity.
    /// </summary>
    public ERAHeaderRelation ERAHeaderERATransactionSet {
      get { return _ERAHeaderERATransactionSet; }
    }

    public ERAProviderAdjustmentRelation ERAProviderAdjustmentERATransactionSet {
      get { return _ERAProviderAdjustmentERATransactionSet; }
    }

    public ERATransactionSetDepositRelation ERATransactionSetDepositERATransactionSet {
      get { return _ERATransactionSetDepositERATransactionSet; }
    }

    public ERATransactionSetErrorRelation ERATransactionSetErrorERATransactionSet {
      get { return _ERATransactionSetErrorERATransactionSet; }
    }


    /// <summary>
    /// Checks the raw column under the read lock. The two address properties report false even when
    /// their columns are empty, because their getters always return an Address object. Unknown
    /// names also report false rather than reaching the base class.
    /// </summary>
    public override bool IsDBNullValue(string propName) {
      return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
        switch (propName) {
          case "ERATransactionSetUid":
            return Row["ERATransactionSetUid"] == System.DBNull.Value;
          case "ERAFunctionalGroupUid":
            return Row["ERAFunctionalGroupUid"] == System.DBNull.Value;
          case "ControlNumber":
            return Row["ControlNumber"] == System.DBNull.Value;
          case "TransactionHandlingCode":
            return Row["TransactionHandlingCode"] == System.DBNull.Value;
          case "TotalMonetaryAmount":
            return Row["TotalMonetaryAmount"] == System.DBNull.Value;
          case "CreditDebitFlagCode":
            return Row["CreditDebitFlagCode"] == System.DBNull.Value;
          case "PaymentMethodCode":
            return Row["PaymentMethodCode"] == System.DBNull.Value;
          case "CheckIssueDate":
            return Row["CheckIssueDate"] == System.DBNull.Value;
          case "TraceTypeCode":
            return Row["TraceTypeCode"] == System.DBNull.Value;
          case "ReferenceID":
            return Row["ReferenceID"] == System.DBNull.Value;
          case "OriginatingCompanyIdentifier":
            return Row["OriginatingCompanyIdentifier"] == System.DBNull.Value;
          case "ProductionDate":
            return Row["ProductionDate"] == System.DBNull.Value;
          case "PayerName":
            return Row["PayerName"] == System.DBNull.Value;
          case "PayerID":
            return Row["PayerID"] == System.DBNull.Value;
          case "PayerAddress":
            return false;
          case "PayeeName":
            return Row["PayeeName"] == System.DBNull.Value;
          case "PayeeIDCodeQualifier":
            return Row["PayeeIDCodeQualifier"] == System.DBNull.Value;
          case "PayeeID":
            return Row["PayeeID"] == System.DBNull.Value;
          case "PayeeAddress":
            return false;
          case "RuleStatus":
            return Row["RuleStatus"] == System.DBNull.Value;
          case "LastModifiedDate":
            return Row["LastModifiedDate"] == System.DBNull.Value;
          case "Archived":
            return Row["Archived"] == System.DBNull.Value;
          case "ProcessStatus":
            return Row["ProcessStatus"] == System.DBNull.Value;
          default:
            return false;
        }
      });
    }

    /// <summary>
    /// Only the eleven columns from ERATransactionSetUid through OriginatingCompanyIdentifier must
    /// be non-null; ProductionDate, the payer and payee columns, RuleStatus, LastModifiedDate,
    /// Archived and ProcessStatus may stay DBNull. The check reads Row directly without taking the
    /// table lock.
    /// </summary>
    public override bool IsComplete {
      get {
        return Row["ERATransactionSetUid"] != System.DBNull.Value &&
          Row["ERAFunctionalGroupUid"] != System.DBNull.Value &&
          Row["ControlNumber"] != System.DBNull.Value &&
          Row["TransactionHandlingCode"] != System.DBNull.Value &&
          Row["TotalMonetaryAmount"] != System.DBNull.Value &&
          Row["CreditDebitFlagCode"] != System.DBNull.Value &&
          Row["PaymentMethodCode"] != System.DBNull.Value &&
          Row["CheckIssueDate"] != System.DBNull.Value &&
          Row["TraceTypeCode"] != System.DBNull.Value &&
          Row["ReferenceID"] != System.DBNull.Value &&
          Row["OriginatingCompanyIdentifier"] != System.DBNull.Value;
      }
    }

    /// <summary>
    /// Returns null for a DBNull column instead of the typed default the property getter would
    /// give, such as 0 for TotalMonetaryAmount. The two Uid keys, both addresses and
    /// ERAFunctionalGroup skip that check and return their getters' results. Unknown names go to
    /// the base class.
    /// </summary>
    public override object GetProperty(string propName) {
      switch (propName) {
        case "ERATransactionSetUid":  return ERATransactionSetUid;
        case "ERAFunctionalGroupUid":  return ERAFunctionalGroupUid;
        case "ControlNumber":
          return Row["ControlNumber"] == System.DBNull.Value ? null : ((object) ControlNumber);
        case "TransactionHandlingCode":
          return Row["TransactionHandlingCode"] == System.DBNull.Value ? null : ((object) TransactionHandlingCode);
        case "TotalMonetaryAmount":
          return Row["TotalMonetaryAmount"] == System.DBNull.Value ? null : ((object) TotalMonetaryAmount);
        case "CreditDebitFlagCode":
          return Row["CreditDebitFlagCode"] == System.DBNull.Value ? null : ((object) CreditDebitFlagCode);
        case "PaymentMethodCode":
          return Row["PaymentMethodCode"] == System.DBNull.Value ? null : ((object) PaymentMethodCode);
        case "CheckIssueDate":
          return Row["CheckIssueDate"] == System.DBNull.Value ? null : ((object) CheckIssueDate);
        case "TraceTypeCode":
          return Row["TraceTypeCode"] == System.DBNull.Value ? null : ((object) TraceTypeCode);
        case "ReferenceID":
          return Row["ReferenceID"] == System.DBNull.Value ? null : ((object) ReferenceID);
        case "OriginatingCompanyIdentifier":
          return Row["OriginatingCompanyIdentifier"] == System.DBNull.Value ? null : ((object) OriginatingCompanyIdentifier);
        case "ProductionDate":
          return Row["ProductionDate"] == System.DBNull.Value ? null : ((object) ProductionDate);
        case "PayerName":
          return Row["PayerName"] == System.DBNull.Value ? null : ((object) PayerName);
        case "PayerID":
          return Row["PayerID"] == System.DBNull.Value ? null : ((object) PayerID);
        case "PayerAddress":  return PayerAddress;
        case "PayeeName":
          return Row["PayeeName"] == System.DBNull.Value ? null : ((object) PayeeName);
        case "PayeeIDCodeQualifier":
          return Row["PayeeIDCodeQualifier"] == System.DBNull.Value ? null : ((object) PayeeIDCodeQualifier);
        case "PayeeID":
          return Row["PayeeID"] == System.DBNull.Value ? null : ((object) PayeeID);
        case "PayeeAddress":  return PayeeAddress;
        case "RuleStatus":
          return Row["RuleStatus"] == System.DBNull.Value ? null : ((object) RuleStatus);
        case "LastModifiedDate":
          return Row["LastModifiedDate"] == System.DBNull.Value ? null : ((object) LastModifiedDate);
        case "Archived":
          return Row["Archived"] == System.DBNull.Value ? null : ((object) Archived);
        case "ProcessStatus":
          return Row["ProcessStatus"] == System.DBNull.Value ? null : ((object) ProcessStatus);
        case "ERAFunctionalGroup": return ERAFunctionalGroup;

        default:
          return base.GetProperty(propName);
      }
    }

    /// <summary>
    /// Name-based counterpart of GetProperty; unknown names fall through to the base class.
    /// </summary>
    public override void SetProperty(string propName, object value) {
      switch (propName) {
        // A null key becomes Guid.Empty rather than DBNull, so the key columns are never cleared
        // through this method.
        case "ERATransactionSetUid":  ERATransactionSetUid = (System.Guid) Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
        case "ERAFunctionalGroupUid":  ERAFunctionalGroupUid = (System.Guid) Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
        case "ControlNumber":
          // A null value writes DBNull directly under the write lock and bypasses the property
          // setter; any other value is converted with Convert.ChangeType first. This pattern
          // repeats for the remaining scalar columns.
          if (value == null)
            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ControlNumber"] = System.DBNull.Value);
          else
            ControlNumber = (string) Convert.ChangeType(value, typeof(string));
          break;
        case "TransactionHandlingCode":
          if (value == null)
            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["TransactionHandlingCode"] = System.DBNull.Value);
          else
            TransactionHandlingCode = (string) Convert.ChangeType(value, typeof(string));
          break;
        case "TotalMonetaryAmount":
          if (value == null)
            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["TotalMonetaryAmount"] = System.DBNull.Value);
          else
            TotalMonetaryAmount = (decimal) Convert.ChangeType(value, typeof(decimal));
          break;
        case "CreditDebitFlagCode":
          if (value == null)
            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["CreditDebitFlagCode"] = System.DBNull.Value);
          else
            CreditDebitFlagCode = (string) Convert.ChangeType(value, typeof(string));
          break;
        case "PaymentMethodCode":
          if (value == null)
            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["PaymentMethodCode"] = System.DBNull.Value);
          else
            PaymentMethodCode = (string) Convert.ChangeType(value, typeof(string));
          break;
        case "CheckIssueDate":
          if (value == null)
            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["CheckIssueDate"] = System.DBNull.Value);
          else
            CheckIssueDate = new Neo.Core.NeoDate(value);
          break;
        case "TraceTypeCode":
          if (value == null)
            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["TraceTypeCode"] = System.DBNull.Value);
          else
            TraceTypeCode = (string) Convert.ChangeType(value, typeof(string));
          break;
        case "ReferenceID":
          if (value == null)
            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ReferenceID"] = System.DBNull.Value);
          else
            ReferenceID = (string) Convert.ChangeType(value, typeof(string));
          break;
        case "OriginatingCompanyIdentifier":
          if (value == null)
            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["OriginatingCompanyIdentifier"] = System.DBNull.Value);
          else
            OriginatingCompanyIdentifier = (string) Convert.ChangeType(value, typeof(string));
          break;
        case "ProductionDate":
          if (value == null)
            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ProductionDate"] = System.DBNull.Value);
          else
            ProductionDate = new Neo.Core.NeoDate(value);
          break;
        case "PayerName":
          if (value == null)
            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["PayerName"] = System.DBNull.Value);
          else
            PayerName = (string) Convert.ChangeType(value, typeof(string));
          break;
        case "PayerID":
          if (value == null)
            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["PayerID"] = System.DBNull.Value);
          else
            PayerID = (string) Convert.ChangeType(value, typeof(string));
          break;
        case "PayerAddress":
          // The value is cast directly, so a non-Address object throws InvalidCastException; null
          // passes to the setter unchanged, which drops the cache and writes the serialized null.
          PayerAddress = (Address)value; 
          break;
        case "PayeeName":
          if (value == null)
            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["PayeeName"] = System.DBNull.Value);
          else
            PayeeName = (string) Convert.ChangeType(value, typeof(string));
          break;
        case "PayeeIDCodeQualifier":
          if (value == null)
            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["PayeeIDCodeQualifier"] = System.DBNull.Value);
          else
            PayeeIDCodeQualifier = (string) Convert.ChangeType(value, typeof(string));
          break;
        case "PayeeID":
          if (value == null)
            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["PayeeID"] = System.DBNull.Value);
          else
            PayeeID = (string) Convert.ChangeType(value, typeof(string));
          break;
        case "PayeeAddress":
          // Same direct cast and setter path as PayerAddress, ending in the PayeeAddress column.
          PayeeAddress = (Address)value; 
          break;
        case "RuleStatus":
          if (value == null)
            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["RuleStatus"] = System.DBNull.Value);
          else
            RuleStatus = (int) Convert.ChangeType(value, typeof(int));
          break;
        case "LastModifiedDate":
          if (value == null)
            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = System.DBNull.Value);
          else
            LastModifiedDate = (System.DateTime) Convert.ChangeType(value, typeof(System.DateTime));
          break;
        case "Archived":
          if (value == null)
            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Archived"] = System.DBNull.Value);
          else
            Archived = (bool) Convert.ChangeType(value, typeof(bool));
          break;
        case "ProcessStatus":
          if (value == null)
            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ProcessStatus"] = System.DBNull.Value);
          else
            ProcessStatus = (string) Convert.ChangeType(value, typeof(string));
          break;


        default:
          base.SetProperty(propName, value);
          break;
      }
    }

    /// <summary>
    /// Unhooks and drops both cached addresses so the next read rebuilds them from the row's
    /// current columns. Call it after the row has been refilled from the store; otherwise Validate
    /// would write the old cached contents over the reloaded address columns.
    /// </summary>
    public virtual void ReloadProperties() {
      if (payerAddress != null) {
        ((INotifyPropertyChanged) payerAddress).PropertyChanged -= CustomTypePropertyChanged;
        payerAddress = null;
      }
      if (payeeAddress != null) {
        ((INotifyPropertyChanged) payeeAddress).PropertyChanged -= CustomTypePropertyChanged;
        payeeAddress = null;
      }
    }

    /// <summary>
    /// Writes each cached address back as serialized text into the row field directly, bypassing
    /// SetRowValue and the lock, so the row holds the cached objects' current state when base
    /// validation runs. An address never read since the last reset is not cached and leaves its
    /// column as it is.
    /// </summary>
    public override void Validate() {
      if (payerAddress != null) {
        row["PayerAddress"] = payerAddress.Serialize();
      }
      if (payeeAddress != null) {
        row["PayeeAddress"] = payeeAddress.Serialize();
      }
      base.Validate();
    }
  }
}
