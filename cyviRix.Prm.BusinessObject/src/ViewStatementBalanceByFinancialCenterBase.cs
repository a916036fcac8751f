/*
 * Exposes one row of the ViewStatementBalanceByFinancialCenter view as a read-only entity, reading
 * each column from its DataRow through GetRowValue. It follows the same pattern as
 * ViewStatementBalanceAllBase. The decimal columns have ...Null companions that test the cell for
 * DBNull inside the EntityObjectLock read lock. IsDBNullValue and GetProperty match on exact
 * column names, sending unknown names to false or to the base class. IsComplete here requires four
 * columns to be non-null rather than one.
 */
using System;
using System.Data;
using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public class ViewStatementBalanceByFinancialCenterBase : EntityObject<ViewStatementBalanceByFinancialCenter>
  {
    #region Constructors

    public ViewStatementBalanceByFinancialCenterBase(System.Data.DataRow aRow, ObjectContext aContext) 
      :base(aRow, aContext)
    {
			if(this.IsCreated) {}
      
    }

    #endregion // Constructors

    #region Properties

    public virtual System.Guid FinancialCenterUid 
    { 
      get
      {
        return this.GetRowValue<System.Guid >("FinancialCenterUid");
      }
    }

    public virtual System.String FinancialCenterName 
    { 
      get
      {
        // GetRowValue gets a second argument of true here and in CycleTrigger and SuperBills,
        // three of the four columns IsComplete requires; the other getters omit it.
        return this.GetRowValue<System.String >("FinancialCenterName", true);
      }
    }

    public virtual System.Guid AccountResponsiblePartyUid 
    { 
      get
      {
        return this.GetRowValue<System.Guid >("AccountResponsiblePartyUid");
      }
    }

    /// <summary>
    /// This view names the column ResponsiblePartyName, where the other view uses
    /// AccountResponsiblePartyFullName; IsDBNullValue and GetProperty use this name.
    /// </summary>
    public virtual System.String ResponsiblePartyName 
    { 
      get
      {
        return this.GetRowValue<System.String >("ResponsiblePartyName");
      }
    }

    public virtual System.String LastName 
    { 
      get
      {
        return this.GetRowValue<System.String >("LastName");
      }
    }

    public virtual decimal Balance 
    { 
      get
      {
        return this.GetRowValue<decimal>("Balance");
      }
    }

    //this method should only be called from the entityobject thread.
    public virtual decimal? BalanceNull
    {
      get 
      {
        // Returns null for a DBNull cell and otherwise the Balance getter's value; a cell holding
        // 40.00 gives 40.00m.
        return this.Context.EntityObjectLock.PerformUsingReadLock<decimal?>(emap.TableName,
          () => {
            object val = this.Row["Balance"];
            if (val == DBNull.Value)
              return null;
            return this.Balance;
          });
      }
    }

    /// <summary>
    /// Non-nullable form; TotalBalanceNull reports a DBNull cell as null.
    /// </summary>
    public virtual decimal TotalBalance 
    { 
      get
      {
        return this.GetRowValue<decimal>("TotalBalance");
      }
    }

    //this method should only be called from the entityobject thread.
    public virtual decimal? TotalBalanceNull
    {
      get 
      {
        // DBNull gives null; otherwise the value comes from TotalBalance.
        return this.Context.EntityObjectLock.PerformUsingReadLock<decimal?>(emap.TableName,
          () => {
            object val = this.Row["TotalBalance"];
            if (val == DBNull.Value)
              return null;
            return this.TotalBalance;
          });
      }
    }

    public virtual decimal InsuranceBalance 
    { 
      get
      {
        return this.GetRowValue<decimal>("InsuranceBalance");
      }
    }

    //this method should only be called from the entityobject thread.
    public virtual decimal? InsuranceBalanceNull
    {
      get 
      {
        // DBNull gives null; otherwise the value comes from InsuranceBalance.
        return this.Context.EntityObjectLock.PerformUsingReadLock<decimal?>(emap.TableName,
          () => {
            object val = this.Row["InsuranceBalance"];
            if (val == DBNull.Value)
              return null;
            return this.InsuranceBalance;
          });
      }
    }

    public virtual NeoDate LastStatementDate 
    { 
      get
      {
        return this.GetRowValue<NeoDate >("LastStatementDate");
      }
    }

    /// <summary>
    /// No CycleTriggerNull companion exists in this class, so IsDBNullValue("CycleTrigger") is the
    /// way to detect a missing value.
    /// </summary>
    public virtual bool CycleTrigger 
    { 
      get
      {
        return this.GetRowValue<bool>("CycleTrigger", true);
      }
    }

    public virtual System.String SuperBills 
    { 
      get
      {
        return this.GetRowValue<System.String >("SuperBills", true);
      }
    }

    public virtual System.String ExternalID 
    { 
      get
      {
        return this.GetRowValue<System.String >("ExternalID");
      }
    }

    public virtual decimal PayerCreditBalance 
    { 
      get
      {
        return this.GetRowValue<decimal>("PayerCreditBalance");
      }
    }

    //this method should only be called from the entityobject thread.
    public virtual decimal? PayerCreditBalanceNull
    {
      get 
      {
        // DBNull gives null; otherwise the value comes from PayerCreditBalance.
        return this.Context.EntityObjectLock.PerformUsingReadLock<decimal?>(emap.TableName,
          () => {
            object val = this.Row["PayerCreditBalance"];
            if (val == DBNull.Value)
              return null;
            return this.PayerCreditBalance;
          });
      }
    }

    #endregion // Properties

    #region Utility Methods

    /// <summary>
    /// Same exact, case-sensitive matching as in the other view. This one covers thirteen names and
    /// returns false for anything else.
    /// </summary>
    public override bool IsDBNullValue(string propName)
    {
      return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
        () => {
          switch(propName)
          {
            case "FinancialCenterUid":   return this.Row["FinancialCenterUid"] == DBNull.Value;
            case "FinancialCenterName":   return this.Row["FinancialCenterName"] == DBNull.Value;
            case "AccountResponsiblePartyUid":   return this.Row["AccountResponsiblePartyUid"] == DBNull.Value;
            case "ResponsiblePartyName":   return this.Row["ResponsiblePartyName"] == DBNull.Value;
            case "LastName":   return this.Row["LastName"] == DBNull.Value;
            case "Balance":   return this.Row["Balance"] == DBNull.Value;
            case "TotalBalance":   return this.Row["TotalBalance"] == DBNull.Value;
            case "InsuranceBalance":   return this.Row["InsuranceBalance"] == DBNull.Value;
            case "LastStatementDate":   return this.Row["LastStatementDate"] == DBNull.Value;
            case "CycleTrigger":   return this.Row["CycleTrigger"] == DBNull.Value;
            case "SuperBills":   return this.Row["SuperBills"] == DBNull.Value;
            case "ExternalID":   return this.Row["ExternalID"] == DBNull.Value;
            case "PayerCreditBalance":   return this.Row["PayerCreditBalance"] == DBNull.Value;
            default: return false;
          }
        });
    }

    //Everytime the schema is changed, this needs to be updated.

    public override bool IsComplete { get { return  this.Row["FinancialCenterName"] != DBNull.Value 
         && this.Row["AccountResponsiblePartyUid"] != DBNull.Value 
         && this.Row["CycleTrigger"] != DBNull.Value 
         && this.Row["SuperBills"] != DBNull.Value ;  } }

    #endregion // Utility Methods

    #region Property Helper Methods

    /// <summary>
    /// The two Guid columns are returned without a DBNull test, and each other column gives null
    /// for DBNull. For example, a row whose InsuranceBalance cell is DBNull yields null for
    /// "InsuranceBalance" but still yields the boxed decimal for "TotalBalance" when that cell has
    /// a value.
    /// </summary>
    public override object GetProperty(string propName)
    {
      switch(propName)
        {
          //check if all properties in this table are in the next two sections
          //which are generated automatically.  If not this means the database
          //table schema has changed since this class was generated.
          case "FinancialCenterUid": return this.FinancialCenterUid;
          case "FinancialCenterName": return this.Row["FinancialCenterName"] == DBNull.Value ? null : this.FinancialCenterName;
          case "AccountResponsiblePartyUid": return this.AccountResponsiblePartyUid;
          case "ResponsiblePartyName": return this.Row["ResponsiblePartyName"] == DBNull.Value ? null : this.ResponsiblePartyName;
          case "LastName": return this.Row["LastName"] == DBNull.Value ? null : this.LastName;
          case "Balance": return this.Row["Balance"] == DBNull.Value ? null : (object)this.Balance;
          case "TotalBalance": return this.Row["TotalBalance"] == DBNull.Value ? null : (object)this.TotalBalance;
          case "InsuranceBalance": return this.Row["InsuranceBalance"] == DBNull.Value ? null : (object)this.InsuranceBalance;
          case "LastStatementDate": return this.Row["LastStatementDate"] == DBNull.Value ? null : (object)this.LastStatementDate;
          // CycleTrigger is cast to object so the conditional can also yield null; SuperBills and
          // the other strings need no cast.
          case "CycleTrigger": return this.Row["CycleTrigger"] == DBNull.Value ? null : (object)this.CycleTrigger;
          case "SuperBills": return this.Row["SuperBills"] == DBNull.Value ? null : this.SuperBills;
          case "ExternalID": return this.Row["ExternalID"] == DBNull.Value ? null : this.ExternalID;
          case "PayerCreditBalance": return this.Row["PayerCreditBalance"] == DBNull.Value ? null : (object)this.PayerCreditBalance;
        default:
          return base.GetProperty(propName);
        }
    }

    #endregion // Property Helper Methods
  }
}
