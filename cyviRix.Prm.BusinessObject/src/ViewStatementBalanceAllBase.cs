/*
 * Exposes one row of the ViewStatementBalanceAll view as a read-only entity. Each property reads
 * its column from the underlying DataRow through GetRowValue, and none has a setter. Each decimal
 * and bool column has a paired ...Null property that returns null when the cell holds DBNull; it
 * runs that check inside the context's EntityObjectLock read lock for emap.TableName.
 * IsDBNullValue and GetProperty both match on the column name as a string, so their case lists
 * must stay in step with the columns array in ViewStatementBalanceAllMap. A name neither list
 * knows goes to false or to the base class.
 */
using System;
using System.Data;
using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public class ViewStatementBalanceAllBase : EntityObject<ViewStatementBalanceAll>
  {
    #region Constructors

    /// <summary>
    /// Binds the entity to the given DataRow and ObjectContext through the base constructor; that
    /// row supplies every value the properties below return.
    /// </summary>
    public ViewStatementBalanceAllBase(System.Data.DataRow aRow, ObjectContext aContext) 
      :base(aRow, aContext)
    {
			if(this.IsCreated) {}
      
    }

    #endregion // Constructors

    #region Properties

    /// <summary>
    /// Key column, the one listed as primary key in ViewStatementBalanceAllMap; read as a Guid with
    /// no DBNull test of its own.
    /// </summary>
    public virtual System.Guid ViewStatementBalanceAllUid 
    { 
      get
      {
        return this.GetRowValue<System.Guid >("ViewStatementBalanceAllUid");
      }
    }

    public virtual System.Guid AccountResponsiblePartyUid 
    { 
      get
      {
        return this.GetRowValue<System.Guid >("AccountResponsiblePartyUid");
      }
    }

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
        return this.GetRowValue<System.String >("FinancialCenterName");
      }
    }

    /// <summary>
    /// Non-nullable form of the Balance column; BalanceNull is the form that reports a DBNull cell
    /// as null.
    /// </summary>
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
        // Tests the raw cell for DBNull before calling Balance, so the typed getter is reached
        // only when a value is present; a DBNull cell yields null, a cell holding 12.50 yields
        // 12.50m.
        return this.Context.EntityObjectLock.PerformUsingReadLock<decimal?>(emap.TableName,
          () => {
            object val = this.Row["Balance"];
            if (val == DBNull.Value)
              return null;
            return this.Balance;
          });
      }
    }

    public virtual bool CycleTrigger 
    { 
      get
      {
        return this.GetRowValue<bool>("CycleTrigger");
      }
    }

    //this method should only be called from the entityobject thread.
    public virtual bool? CycleTriggerNull
    {
      get 
      {
        // Same pattern as BalanceNull for the bit column: DBNull gives null, otherwise true or
        // false from CycleTrigger.
        return this.Context.EntityObjectLock.PerformUsingReadLock<bool?>(emap.TableName,
          () => {
            object val = this.Row["CycleTrigger"];
            if (val == DBNull.Value)
              return null;
            return this.CycleTrigger;
          });
      }
    }

    /// <summary>
    /// The DataTable schema stores this column as System.DateTime, but it is returned here as
    /// NeoDate, the type the map's GetPropertyType reports for it.
    /// </summary>
    public virtual NeoDate LastStatementDate 
    { 
      get
      {
        return this.GetRowValue<NeoDate >("LastStatementDate");
      }
    }

    public virtual System.String AccountResponsiblePartyFullName 
    { 
      get
      {
        return this.GetRowValue<System.String >("AccountResponsiblePartyFullName");
      }
    }

    public virtual System.String LastName 
    { 
      get
      {
        return this.GetRowValue<System.String >("LastName");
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
        // DBNull gives null; otherwise the value comes from PayerCreditBalance, as in BalanceNull.
        return this.Context.EntityObjectLock.PerformUsingReadLock<decimal?>(emap.TableName,
          () => {
            object val = this.Row["PayerCreditBalance"];
            if (val == DBNull.Value)
              return null;
            return this.PayerCreditBalance;
          });
      }
    }

    public virtual bool StatementsByFinancialCenter 
    { 
      get
      {
        return this.GetRowValue<bool>("StatementsByFinancialCenter");
      }
    }

    //this method should only be called from the entityobject thread.
    public virtual bool? StatementsByFinancialCenterNull
    {
      get 
      {
        // DBNull gives null; otherwise the value comes from StatementsByFinancialCenter.
        return this.Context.EntityObjectLock.PerformUsingReadLock<bool?>(emap.TableName,
          () => {
            object val = this.Row["StatementsByFinancialCenter"];
            if (val == DBNull.Value)
              return null;
            return this.StatementsByFinancialCenter;
          });
      }
    }

    public virtual bool SendStatement 
    { 
      get
      {
        return this.GetRowValue<bool>("SendStatement");
      }
    }

    //this method should only be called from the entityobject thread.
    public virtual bool? SendStatementNull
    {
      get 
      {
        // DBNull gives null; otherwise the value comes from SendStatement.
        return this.Context.EntityObjectLock.PerformUsingReadLock<bool?>(emap.TableName,
          () => {
            object val = this.Row["SendStatement"];
            if (val == DBNull.Value)
              return null;
            return this.SendStatement;
          });
      }
    }

    #endregion // Properties

    #region Utility Methods

    /// <summary>
    /// Answers by column name whether the row's cell is DBNull, under the same read lock as the
    /// ...Null properties. The match is exact and case-sensitive, so a name outside the thirteen
    /// cases, such as "balance" or a misspelt column, returns false rather than throwing.
    /// </summary>
    public override bool IsDBNullValue(string propName)
    {
      return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
        () => {
          switch(propName)
          {
            case "ViewStatementBalanceAllUid":   return this.Row["ViewStatementBalanceAllUid"] == DBNull.Value;
            case "AccountResponsiblePartyUid":   return this.Row["AccountResponsiblePartyUid"] == DBNull.Value;
            case "FinancialCenterUid":   return this.Row["FinancialCenterUid"] == DBNull.Value;
            case "FinancialCenterName":   return this.Row["FinancialCenterName"] == DBNull.Value;
            case "Balance":   return this.Row["Balance"] == DBNull.Value;
            case "CycleTrigger":   return this.Row["CycleTrigger"] == DBNull.Value;
            case "LastStatementDate":   return this.Row["LastStatementDate"] == DBNull.Value;
            case "AccountResponsiblePartyFullName":   return this.Row["AccountResponsiblePartyFullName"] == DBNull.Value;
            case "LastName":   return this.Row["LastName"] == DBNull.Value;
            case "ExternalID":   return this.Row["ExternalID"] == DBNull.Value;
            case "PayerCreditBalance":   return this.Row["PayerCreditBalance"] == DBNull.Value;
            case "StatementsByFinancialCenter":   return this.Row["StatementsByFinancialCenter"] == DBNull.Value;
            case "SendStatement":   return this.Row["SendStatement"] == DBNull.Value;
            default: return false;
          }
        });
    }

    //Everytime the schema is changed, this needs to be updated.

    public override bool IsComplete { get { return this.Row["AccountResponsiblePartyUid"] != DBNull.Value;  } }

    #endregion // Utility Methods

    #region Property Helper Methods

    /// <summary>
    /// Boxes a property value by name for callers that do not use the typed getters. The three Guid
    /// columns are returned directly. Every other column is first tested for DBNull and returned as
    /// null in that case, and unknown names go to base.GetProperty.
    /// </summary>
    public override object GetProperty(string propName)
    {
      switch(propName)
        {
          //check if all properties in this table are in the next two sections
          //which are generated automatically.  If not this means the database
          //table schema has changed since this class was generated.
          case "ViewStatementBalanceAllUid": return this.ViewStatementBalanceAllUid;
          case "AccountResponsiblePartyUid": return this.AccountResponsiblePartyUid;
          case "FinancialCenterUid": return this.FinancialCenterUid;
          case "FinancialCenterName": return this.Row["FinancialCenterName"] == DBNull.Value ? null : this.FinancialCenterName;
          // The cast to object gives the conditional a type that both null and the boxed decimal
          // fit; the string cases need no cast.
          case "Balance": return this.Row["Balance"] == DBNull.Value ? null : (object)this.Balance;
          case "CycleTrigger": return this.Row["CycleTrigger"] == DBNull.Value ? null : (object)this.CycleTrigger;
          case "LastStatementDate": return this.Row["LastStatementDate"] == DBNull.Value ? null : (object)this.LastStatementDate;
          case "AccountResponsiblePartyFullName": return this.Row["AccountResponsiblePartyFullName"] == DBNull.Value ? null : this.AccountResponsiblePartyFullName;
          case "LastName": return this.Row["LastName"] == DBNull.Value ? null : this.LastName;
          case "ExternalID": return this.Row["ExternalID"] == DBNull.Value ? null : this.ExternalID;
          case "PayerCreditBalance": return this.Row["PayerCreditBalance"] == DBNull.Value ? null : (object)this.PayerCreditBalance;
          case "StatementsByFinancialCenter": return this.Row["StatementsByFinancialCenter"] == DBNull.Value ? null : (object)this.StatementsByFinancialCenter;
          case "SendStatement": return this.Row["SendStatement"] == DBNull.Value ? null : (object)this.SendStatement;
        default:
          // Names that are not columns of this view fall through to EntityObject's own lookup.
          return base.GetProperty(propName);
        }
    }

    #endregion // Property Helper Methods
  }
}
