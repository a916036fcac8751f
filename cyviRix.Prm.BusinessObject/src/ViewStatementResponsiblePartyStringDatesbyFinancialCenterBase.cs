/*
 * Exposes one view row as read-only typed properties over a DataRow. The constructor hands the row
 * and ObjectContext to the base class, and Row, Context and emap, used throughout, are not
 * declared here. Each getter reads its column through GetRowValue with a per-column flag, and the
 * four amount columns also have Nullable companions that test for DBNull first. IsDBNullValue,
 * IsComplete and GetProperty give access by exact column name, and GetProperty passes any name it
 * does not know to the base class. No setter is declared, so nothing here writes to the row.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject {
   /// <summary>
   /// Read-only entity over one view row. Each getter reads Row through GetRowValue. The second
   /// argument to GetRowValue differs between columns, for example true for CustomerName and false
   /// for RPID, and it is not the same as the map's AllowDBNull or IsRequired settings.
   /// </summary>
   [ExcludeFromCodeCoverage]
   public class ViewStatementResponsiblePartyStringDatesbyFinancialCenterBase : EntityObject<ViewStatementResponsiblePartyStringDatesbyFinancialCenter> {
      #region Primary Key

      #endregion Primary Key

      #region Constructors
      /// <summary>
      /// The IsCreated value is read and then discarded. The read touches the base class state
      /// during construction, and the local variable is otherwise unused.
      /// </summary>
      public ViewStatementResponsiblePartyStringDatesbyFinancialCenterBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {
         // Nothing else is set up here. The class declares no fields, so every property reads Row
         // on each access rather than a cached copy.
         bool init = IsCreated;
      }

      #endregion Constructors

      #region Properties


      //=========================================================================
      //  RPUid
      //=========================================================================
      public virtual Guid RPUid {
         get {
            // Key column, read with flag false. GetProperty returns this getter's value with no
            // DBNull test of its own, unlike the non-key columns, so how a null key is handled
            // rests on GetRowValue.
            return GetRowValue<Guid>("RPUid", false);
         }
      }

      
      //=========================================================================
      //  FinancialCenterUid
      //=========================================================================
      public virtual Guid FinancialCenterUid {
         // The property type is Guid, not Nullable<Guid>, so this getter cannot show an empty key.
         // IsDBNullValue("FinancialCenterUid") is the way to check for that.
         get {
            // The map types this column as String (VARCHAR 36) but it is read here as Guid. A
            // 36-character Guid string fits that length, but the conversion behaviour depends on
            // GetRowValue.
            return GetRowValue<Guid>("FinancialCenterUid", false);
         }
      }

      
      //=========================================================================
      //  CustomerName
      //=========================================================================
      public virtual String CustomerName {
         get {
            // From here to RemitToZip every getter passes true as the second argument, and
            // RPEmail1, RPPhone1 and RPLanguage do too. The RP identity and address columns, both
            // dates, all amounts, DunningMsg and PaymentTypes pass false. A getter copied from a
            // neighbour carries that neighbour's flag with it.
            return GetRowValue<String>("CustomerName", true);
         }
      }

      
      //=========================================================================
      //  CustomerAddress1
      //=========================================================================
      public virtual String CustomerAddress1 {
         get {
            // CustomerAddress1 and CustomerAddress2 are both in IsRequired and IsComplete. A
            // customer with a one-line address, stored as NULL in the second column, therefore
            // makes IsComplete false.
            return GetRowValue<String>("CustomerAddress1", true);
         }
      }

      
      //=========================================================================
      //  CustomerAddress2
      //=========================================================================
      public virtual String CustomerAddress2 {
         get {
            return GetRowValue<String>("CustomerAddress2", true);
         }
      }

      
      //=========================================================================
      //  CustomerCity
      //=========================================================================
      public virtual String CustomerCity {
         get {
            return GetRowValue<String>("CustomerCity", true);
         }
      }

      
      //=========================================================================
      //  CustomerState
      //=========================================================================
      public virtual String CustomerState {
         get {
            // CustomerState allows up to 100 characters in the map, so nothing here limits it to a
            // short code.
            return GetRowValue<String>("CustomerState", true);
         }
      }

      
      //=========================================================================
      //  CustomerZip
      //=========================================================================
      public virtual String CustomerZip {
         get {
            // Zip is held as a string, so leading zeros such as "02134" are kept as written.
            return GetRowValue<String>("CustomerZip", true);
         }
      }

      
      //=========================================================================
      //  CustomerPhone
      //=========================================================================
      public virtual String CustomerPhone {
         get {
            // CustomerPhone is free text, and nothing here checks its format.
            return GetRowValue<String>("CustomerPhone", true);
         }
      }

      
      //=========================================================================
      //  RemitToName
      //=========================================================================
      public virtual String RemitToName {
         get {
            // RemitToName is in both the map's IsRequired list and IsComplete. The five RemitTo
            // columns after it are checked by IsComplete only.
            return GetRowValue<String>("RemitToName", true);
         }
      }

      
      //=========================================================================
      //  RemitToAddress1
      //=========================================================================
      public virtual String RemitToAddress1 {
         get {
            // The map marks this column and the next four AllowDBNull, yet IsComplete still
            // requires each of them to be non-null. A row with a DBNull RemitToAddress2 therefore
            // reads as incomplete even though the schema accepts it.
            return GetRowValue<String>("RemitToAddress1", true);
         }
      }

      
      //=========================================================================
      //  RemitToAddress2
      //=========================================================================
      public virtual String RemitToAddress2 {
         get {
            return GetRowValue<String>("RemitToAddress2", true);
         }
      }

      
      //=========================================================================
      //  RemitToCity
      //=========================================================================
      public virtual String RemitToCity {
         get {
            return GetRowValue<String>("RemitToCity", true);
         }
      }

      
      //=========================================================================
      //  RemitToState
      //=========================================================================
      public virtual String RemitToState {
         get {
            return GetRowValue<String>("RemitToState", true);
         }
      }

      
      //=========================================================================
      //  RemitToZip
      //=========================================================================
      public virtual String RemitToZip {
         get {
            return GetRowValue<String>("RemitToZip", true);
         }
      }

      
      //=========================================================================
      //  RPID
      //=========================================================================
      public virtual String RPID {
         get {
            // RPID and RPName use flag false and are absent from IsComplete, so a row lacking
            // either can still report complete. GetProperty returns null for them when the cell is
            // DBNull.
            return GetRowValue<String>("RPID", false);
         }
      }

      
      //=========================================================================
      //  RPName
      //=========================================================================
      public virtual String RPName {
         get {
            // RPName has the largest size in the map, 230 characters, against 25 for RPID.
            return GetRowValue<String>("RPName", false);
         }
      }

      
      //=========================================================================
      //  RPAddress1
      //=========================================================================
      public virtual String RPAddress1 {
         get {
            // RPAddress1 through RPZip are in the map's IsRequired list but not in IsComplete, so
            // the two checks can disagree about the same row.
            return GetRowValue<String>("RPAddress1", false);
         }
      }

      
      //=========================================================================
      //  RPAddress2
      //=========================================================================
      public virtual String RPAddress2 {
         get {
            return GetRowValue<String>("RPAddress2", false);
         }
      }

      
      //=========================================================================
      //  RPCity
      //=========================================================================
      public virtual String RPCity {
         get {
            return GetRowValue<String>("RPCity", false);
         }
      }

      
      //=========================================================================
      //  RPState
      //=========================================================================
      public virtual String RPState {
         get {
            return GetRowValue<String>("RPState", false);
         }
      }

      
      //=========================================================================
      //  RPZip
      //=========================================================================
      public virtual String RPZip {
         get {
            return GetRowValue<String>("RPZip", false);
         }
      }

      
      //=========================================================================
      //  RPEmail1
      //=========================================================================
      public virtual String RPEmail1 {
         get {
            // RPEmail1, RPPhone1 and RPLanguage switch back to flag true and are the last three
            // columns IsComplete tests.
            return GetRowValue<String>("RPEmail1", true);
         }
      }

      
      //=========================================================================
      //  RPPhone1
      //=========================================================================
      public virtual String RPPhone1 {
         get {
            return GetRowValue<String>("RPPhone1", true);
         }
      }

      
      //=========================================================================
      //  RPLanguage
      //=========================================================================
      public virtual String RPLanguage {
         get {
            // RPLanguage holds up to 50 characters per the map and is the final column in the
            // IsComplete chain.
            return GetRowValue<String>("RPLanguage", true);
         }
      }

      
      //=========================================================================
      //  StatementDate
      //=========================================================================
      public virtual String StatementDate {
         get {
            // The date is kept as text, and no parsing is done here. Callers receive the view's
            // own formatting, up to 10 characters.
            return GetRowValue<String>("StatementDate", false);
         }
      }

      
      //=========================================================================
      //  MinimumPaymentDue
      //=========================================================================
      public virtual Decimal MinimumPaymentDue {
         // MinimumPaymentDue and the other three amounts are read as Decimal with flag false. The
         // map gives them precision 19 and no scale.
         get {
            // This plain Decimal getter gives no way to tell a database null from a value. Use
            // MinimumPaymentDueNull when a missing amount must differ from zero.
            return GetRowValue<Decimal>("MinimumPaymentDue", false);
         }
      }
      /// <summary>
      /// Returns null when the column holds DBNull and the decimal value otherwise. The check and
      /// the read happen inside one read lock on this table, so another thread cannot change the
      /// row between them.
      /// </summary>
      public virtual Nullable<Decimal> MinimumPaymentDueNull {
         get {
            // The lambda's value is the property's value. Each Null companion and IsDBNullValue
            // passes the same emap.TableName to PerformUsingReadLock.
            return Context.EntityObjectLock.PerformUsingReadLock<Nullable<Decimal>>(emap.TableName, () => {
               object val = Row["MinimumPaymentDue"];
               // Comparing the raw cell with DBNull.Value catches a database NULL before the typed
               // getter runs, so GetRowValue is never asked to turn DBNull into a Decimal.
               if (val == DBNull.Value) {
                  return null;
               }
               // Reached only for a non-null cell, and it reuses the plain getter. A stored 12.50
               // comes back as 12.50m wrapped in Nullable<Decimal>.
               return MinimumPaymentDue;
            });
         }
      }

      
      //=========================================================================
      //  DueDate
      //=========================================================================
      public virtual String DueDate {
         get {
            // DueDate is text like StatementDate, so comparing two values compares strings, not
            // dates. The order follows characters and depends on the format the view produces.
            return GetRowValue<String>("DueDate", false);
         }
      }

      
      //=========================================================================
      //  AmountDue
      //=========================================================================
      public virtual Decimal AmountDue {
         get {
            return GetRowValue<Decimal>("AmountDue", false);
         }
      }
      /// <summary>
      /// Same pattern as MinimumPaymentDueNull: DBNull becomes null, any other value becomes the
      /// decimal.
      /// </summary>
      public virtual Nullable<Decimal> AmountDueNull {
         get {
            return Context.EntityObjectLock.PerformUsingReadLock<Nullable<Decimal>>(emap.TableName, () => {
               object val = Row["AmountDue"];
               // A cell holding 0 is not DBNull, so it returns 0m rather than null. Zero and
               // missing stay distinct here.
               if (val == DBNull.Value) {
                  return null;
               }
               return AmountDue;
            });
         }
      }

      
      //=========================================================================
      //  TotalBalance
      //=========================================================================
      public virtual Decimal TotalBalance {
         get {
            return GetRowValue<Decimal>("TotalBalance", false);
         }
      }
      /// <summary>
      /// Same pattern: DBNull becomes null, any other value becomes the decimal.
      /// </summary>
      public virtual Nullable<Decimal> TotalBalanceNull {
         get {
            return Context.EntityObjectLock.PerformUsingReadLock<Nullable<Decimal>>(emap.TableName, () => {
               object val = Row["TotalBalance"];
               // Same order as the other companions: test the raw cell, return null on DBNull,
               // otherwise delegate to TotalBalance inside the same lambda.
               if (val == DBNull.Value) {
                  return null;
               }
               return TotalBalance;
            });
         }
      }

      
      //=========================================================================
      //  InsuranceBalance
      //=========================================================================
      public virtual Decimal InsuranceBalance {
         get {
            // InsuranceBalance is read on its own, and nothing in this class adds or compares the
            // amount columns.
            return GetRowValue<Decimal>("InsuranceBalance", false);
         }
      }
      /// <summary>
      /// Same pattern: DBNull becomes null, any other value becomes the decimal.
      /// </summary>
      public virtual Nullable<Decimal> InsuranceBalanceNull {
         get {
            return Context.EntityObjectLock.PerformUsingReadLock<Nullable<Decimal>>(emap.TableName, () => {
               object val = Row["InsuranceBalance"];
               // As above, a stored 250.00 returns 250.00m and a DBNull cell returns null. The
               // plain InsuranceBalance read happens only in the non-null branch.
               if (val == DBNull.Value) {
                  return null;
               }
               return InsuranceBalance;
            });
         }
      }

      
      //=========================================================================
      //  DunningMsg
      //=========================================================================
      public virtual String DunningMsg {
         get {
            // DunningMsg and PaymentTypes are NVARCHAR in the map with no maximum size recorded,
            // and both are read with flag false.
            return GetRowValue<String>("DunningMsg", false);
         }
      }

      
      //=========================================================================
      //  PaymentTypes
      //=========================================================================
      public virtual String PaymentTypes {
         get {
            // No StatementFooter getter exists in this class, though the map lists that column;
            // GetProperty falls through to the base class for it.
            return GetRowValue<String>("PaymentTypes", false);
         }
      }
      #endregion

      #region IsDBNull
      /// <summary>
      /// Reports whether the named column holds DBNull, under the table read lock. An unknown name,
      /// including StatementFooter, returns false rather than throwing.
      /// </summary>
      public override bool IsDBNullValue(string propName) {
         // The whole switch is one lambda passed to PerformUsingReadLock with emap.TableName, and
         // its bool is returned unchanged.
         return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
            // Matching is exact and case-sensitive. "AmountDue" tests the cell, while "amountdue"
            // reaches default and gets false, the same answer as a filled cell, so false alone
            // does not show that the name was known.
            switch (propName) {
               // There is one case per column that has a getter, 33 in all. StatementFooter is the
               // only map column without one.
               case "RPUid": return Row["RPUid"] == DBNull.Value;
               // FinancialCenterUid can be checked for DBNull here even though its Guid getter
               // cannot report one.
               case "FinancialCenterUid": return Row["FinancialCenterUid"] == DBNull.Value;
               case "CustomerName": return Row["CustomerName"] == DBNull.Value;
               case "CustomerAddress1": return Row["CustomerAddress1"] == DBNull.Value;
               case "CustomerAddress2": return Row["CustomerAddress2"] == DBNull.Value;
               case "CustomerCity": return Row["CustomerCity"] == DBNull.Value;
               case "CustomerState": return Row["CustomerState"] == DBNull.Value;
               case "CustomerZip": return Row["CustomerZip"] == DBNull.Value;
               case "CustomerPhone": return Row["CustomerPhone"] == DBNull.Value;
               case "RemitToName": return Row["RemitToName"] == DBNull.Value;
               case "RemitToAddress1": return Row["RemitToAddress1"] == DBNull.Value;
               case "RemitToAddress2": return Row["RemitToAddress2"] == DBNull.Value;
               case "RemitToCity": return Row["RemitToCity"] == DBNull.Value;
               case "RemitToState": return Row["RemitToState"] == DBNull.Value;
               case "RemitToZip": return Row["RemitToZip"] == DBNull.Value;
               case "RPID": return Row["RPID"] == DBNull.Value;
               case "RPName": return Row["RPName"] == DBNull.Value;
               case "RPAddress1": return Row["RPAddress1"] == DBNull.Value;
               case "RPAddress2": return Row["RPAddress2"] == DBNull.Value;
               case "RPCity": return Row["RPCity"] == DBNull.Value;
               case "RPState": return Row["RPState"] == DBNull.Value;
               case "RPZip": return Row["RPZip"] == DBNull.Value;
               case "RPEmail1": return Row["RPEmail1"] == DBNull.Value;
               case "RPPhone1": return Row["RPPhone1"] == DBNull.Value;
               case "RPLanguage": return Row["RPLanguage"] == DBNull.Value;
               case "StatementDate": return Row["StatementDate"] == DBNull.Value;
               // MinimumPaymentDue sits before DueDate here, following the getter order rather
               // than the map's column order. A switch does not depend on case order.
               case "MinimumPaymentDue": return Row["MinimumPaymentDue"] == DBNull.Value;
               case "DueDate": return Row["DueDate"] == DBNull.Value;
               case "AmountDue": return Row["AmountDue"] == DBNull.Value;
               case "TotalBalance": return Row["TotalBalance"] == DBNull.Value;
               case "InsuranceBalance": return Row["InsuranceBalance"] == DBNull.Value;
               case "DunningMsg": return Row["DunningMsg"] == DBNull.Value;
               case "PaymentTypes": return Row["PaymentTypes"] == DBNull.Value;
               default: return false;
            }
         });
      }
      #endregion

      #region IsComplete
      /// <summary>
      /// True only when every listed column is non-null. The list differs from IsRequired: it
      /// leaves out FinancialCenterUid and the RP address columns, but includes the RemitTo address
      /// columns. This check reads Row without taking the read lock.
      /// </summary>
      public override bool IsComplete {
         // Dates, the four amounts, RPID, RPName, DunningMsg and PaymentTypes are not tested, so a
         // row with no AmountDue still counts as complete.
         get {
            // The && chain stops at the first DBNull. With RPUid set and CustomerName DBNull, it
            // returns false after two reads and never touches the other fifteen cells.
            return 
            Row["RPUid"] != DBNull.Value &&
            Row["CustomerName"] != DBNull.Value &&
            Row["CustomerAddress1"] != DBNull.Value &&
            Row["CustomerAddress2"] != DBNull.Value &&
            Row["CustomerCity"] != DBNull.Value &&
            Row["CustomerState"] != DBNull.Value &&
            Row["CustomerZip"] != DBNull.Value &&
            Row["CustomerPhone"] != DBNull.Value &&
            Row["RemitToName"] != DBNull.Value &&
            Row["RemitToAddress1"] != DBNull.Value &&
            Row["RemitToAddress2"] != DBNull.Value &&
            Row["RemitToCity"] != DBNull.Value &&
            Row["RemitToState"] != DBNull.Value &&
            Row["RemitToZip"] != DBNull.Value &&
            Row["RPEmail1"] != DBNull.Value &&
            Row["RPPhone1"] != DBNull.Value &&
            Row["RPLanguage"] != DBNull.Value;
         }
      }
      #endregion IsComplete

      #region GetPropertyValue
      /// <summary>
      /// Boxed property value by name, with DBNull turned into null for every column except the two
      /// key columns. Those are returned directly from their typed getters. Names not handled here
      /// go to the base class.
      /// </summary>
      public override object GetProperty(string propName) {
         // Unlike IsDBNullValue, this switch takes no read lock itself. Each non-key case reads
         // its cell once for the DBNull test and again through the getter.
         switch (propName) {
            case "RPUid":
               // Boxed Guid with no DBNull test, so this method's own code never returns null for
               // either key.
               return RPUid;
            case "FinancialCenterUid":
               // FinancialCenterUid is boxed as Guid here, the getter's type, not the String type
               // that the map's schema gives the column.
               return FinancialCenterUid;
            case "CustomerName":
               // Each non-key case has this shape: a DBNull cell gives null, and anything else
               // gives the getter's value.
               if (Row["CustomerName"] == DBNull.Value) {
                  return null;
               } else {
                  // The getter is called only after the cell has been seen to be non-null.
                  return CustomerName;
               }
            case "CustomerAddress1":
               if (Row["CustomerAddress1"] == DBNull.Value) {
                  return null;
               } else {
                  return CustomerAddress1;
               }
            case "CustomerAddress2":
               if (Row["CustomerAddress2"] == DBNull.Value) {
                  return null;
               } else {
                  return CustomerAddress2;
               }
            case "CustomerCity":
               if (Row["CustomerCity"] == DBNull.Value) {
                  return null;
               } else {
                  return CustomerCity;
               }
            case "CustomerState":
               if (Row["CustomerState"] == DBNull.Value) {
                  return null;
               } else {
                  return CustomerState;
               }
            case "CustomerZip":
               if (Row["CustomerZip"] == DBNull.Value) {
                  return null;
               } else {
                  return CustomerZip;
               }
            case "CustomerPhone":
               if (Row["CustomerPhone"] == DBNull.Value) {
                  return null;
               } else {
                  return CustomerPhone;
               }
            case "RemitToName":
               if (Row["RemitToName"] == DBNull.Value) {
                  return null;
               } else {
                  return RemitToName;
               }
            case "RemitToAddress1":
               // The five RemitTo address columns carry AllowDBNull in the map, so these cases
               // returning null is a normal result for them.
               if (Row["RemitToAddress1"] == DBNull.Value) {
                  return null;
               } else {
                  return RemitToAddress1;
               }
            case "RemitToAddress2":
               if (Row["RemitToAddress2"] == DBNull.Value) {
                  return null;
               } else {
                  return RemitToAddress2;
               }
            case "RemitToCity":
               if (Row["RemitToCity"] == DBNull.Value) {
                  return null;
               } else {
                  return RemitToCity;
               }
            case "RemitToState":
               if (Row["RemitToState"] == DBNull.Value) {
                  return null;
               } else {
                  return RemitToState;
               }
            case "RemitToZip":
               if (Row["RemitToZip"] == DBNull.Value) {
                  return null;
               } else {
                  return RemitToZip;
               }
            case "RPID":
               // GetProperty's null for RPID comes from this cell test, not from the flag the RPID
               // getter passes.
               if (Row["RPID"] == DBNull.Value) {
                  return null;
               } else {
                  return RPID;
               }
            case "RPName":
               if (Row["RPName"] == DBNull.Value) {
                  return null;
               } else {
                  return RPName;
               }
            case "RPAddress1":
               if (Row["RPAddress1"] == DBNull.Value) {
                  return null;
               } else {
                  return RPAddress1;
               }
            case "RPAddress2":
               if (Row["RPAddress2"] == DBNull.Value) {
                  return null;
               } else {
                  return RPAddress2;
               }
            case "RPCity":
               if (Row["RPCity"] == DBNull.Value) {
                  return null;
               } else {
                  return RPCity;
               }
            case "RPState":
               if (Row["RPState"] == DBNull.Value) {
                  return null;
               } else {
                  return RPState;
               }
            case "RPZip":
               if (Row["RPZip"] == DBNull.Value) {
                  return null;
               } else {
                  return RPZip;
               }
            case "RPEmail1":
               if (Row["RPEmail1"] == DBNull.Value) {
                  return null;
               } else {
                  return RPEmail1;
               }
            case "RPPhone1":
               if (Row["RPPhone1"] == DBNull.Value) {
                  return null;
               } else {
                  return RPPhone1;
               }
            case "RPLanguage":
               if (Row["RPLanguage"] == DBNull.Value) {
                  return null;
               } else {
                  return RPLanguage;
               }
            case "StatementDate":
               // StatementDate comes back as the view's raw string, never a DateTime, so callers
               // parse it themselves.
               if (Row["StatementDate"] == DBNull.Value) {
                  return null;
               } else {
                  return StatementDate;
               }
            case "MinimumPaymentDue":
               // For the amounts, a filled cell returns a boxed decimal, e.g. 40.00 becomes
               // (object)40.00m, and a DBNull cell returns null. These match the matching Null
               // property's values, but without its lock.
               if (Row["MinimumPaymentDue"] == DBNull.Value) {
                  return null;
               } else {
                  return MinimumPaymentDue;
               }
            case "DueDate":
               if (Row["DueDate"] == DBNull.Value) {
                  return null;
               } else {
                  return DueDate;
               }
            case "AmountDue":
               // AmountDue follows the same rule: a stored 0 returns a boxed 0m, and only DBNull
               // returns null.
               if (Row["AmountDue"] == DBNull.Value) {
                  return null;
               } else {
                  return AmountDue;
               }
            case "TotalBalance":
               if (Row["TotalBalance"] == DBNull.Value) {
                  return null;
               } else {
                  return TotalBalance;
               }
            case "InsuranceBalance":
               if (Row["InsuranceBalance"] == DBNull.Value) {
                  return null;
               } else {
                  return InsuranceBalance;
               }
            case "DunningMsg":
               if (Row["DunningMsg"] == DBNull.Value) {
                  return null;
               } else {
                  return DunningMsg;
               }
            case "PaymentTypes":
               // PaymentTypes is the last case, so a request for StatementFooter goes past it to
               // default.
               if (Row["PaymentTypes"] == DBNull.Value) {
                  return null;
               } else {
                  return PaymentTypes;
               }
            default:
               // Reached for StatementFooter, which has no case here, and for any name differing
               // only in case, such as "rpuid". The result is whatever the base class gives.
               return base.GetProperty(propName);
         }
      }
      #endregion
   }
}
