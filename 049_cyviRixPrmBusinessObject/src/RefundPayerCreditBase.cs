using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject
{
  /// <summary>
  /// Entity for a payer credit row, linked to one RefundCheck through the RefundCheckUid foreign
  /// key.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class RefundPayerCreditBase : EntityObject<RefundPayerCredit>
  {
  		
    public RefundPayerCreditBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
    {
      bool tmpIsCreated = IsCreated;
      // Registers the RefundCheck relation when the object is built, so GetRelatedObject can
      // resolve it later.
      AddRelation(RefundPayerCredit.RefundCheckProperty, emap.GetRelationInfo(RefundPayerCredit.RefundCheckProperty));
    }
    public virtual Guid RefundPayerCreditUid
    {
        get { return GetRowValue<Guid>(RefundPayerCredit.RefundPayerCreditUidProperty, false); }
        set { SetRowValue<Guid>(RefundPayerCredit.RefundPayerCreditUidProperty, value, false); }
    }

    public virtual String RefundPayerCreditReferenceNumber
    {
        get { return GetRowValue<String>(RefundPayerCredit.RefundPayerCreditReferenceNumberProperty, false); }
        set { SetRowValue<String>(RefundPayerCredit.RefundPayerCreditReferenceNumberProperty, value, false); }
    }

    public virtual Decimal RefundPayerCreditReceipt
    {
        get { return GetRowValue<Decimal>(RefundPayerCredit.RefundPayerCreditReceiptProperty, true); }
        set { SetRowValue<Decimal>(RefundPayerCredit.RefundPayerCreditReceiptProperty, value, true); }
    }

    public virtual String RefundPayerCreditProvider
    {
        get { return GetRowValue<String>(RefundPayerCredit.RefundPayerCreditProviderProperty, true); }
        set { SetRowValue<String>(RefundPayerCredit.RefundPayerCreditProviderProperty, value, true); }
    }

    public virtual Guid RefundCheckUid
    {
        get { return GetRowValue<Guid>(RefundPayerCredit.RefundCheckUidProperty, false); }
        // The getter passes false and the setter passes true, the only property here whose get and
        // set flags differ.
        set { SetRowValue<Guid>(RefundPayerCredit.RefundCheckUidProperty, value, true); }
    }

    /// <summary>
    /// The getter returns null when the foreign key is DBNull. The setter copies the check's Uid
    /// into RefundCheckUid.
    /// </summary>
    public virtual RefundCheck RefundCheck
    {
      get 
      {
          // Only the key read takes the lock; the related object is loaded after the lock is
          // released.
          object fkValue = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() { return Row[RefundPayerCredit.RefundCheckUidProperty];});
        if (fkValue != System.DBNull.Value)
          return (RefundCheck) GetRelatedObject(RefundPayerCredit.RefundCheckProperty, fkValue);
        else
          return null;
      }
      set 
      { 
	SetRelatedObject(value, RefundPayerCredit.RefundCheckUidProperty, RefundCheck.RefundCheckUidProperty); 
      }
    }

    /// <summary>
    /// Same key as RefundCheck, but loaded with PreferredVersionFirst, inside the read lock.
    /// </summary>
    public virtual RefundCheck RefundCheckPreferred
    {
      get
      {
        return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
        delegate(){
        object fkValue = Row[RefundPayerCredit.RefundCheckUidProperty];
        if (fkValue != System.DBNull.Value)
          return Context.GetObjectFromTable<RefundCheck>(fkValue, ObjectContext.LoadRules.Preferred);
        else
          return null;});
      }
      set { SetRelatedObject(value, RefundPayerCredit.RefundCheckUidProperty, RefundCheck.RefundCheckUidProperty); }
    }

    public override bool IsDBNullValue(string propName)
    {
        return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
        delegate(){
          switch (propName)
          {
            case RefundPayerCredit.RefundPayerCreditUidProperty:
              return Row[RefundPayerCredit.RefundPayerCreditUidProperty] == System.DBNull.Value;
            case RefundPayerCredit.RefundPayerCreditReferenceNumberProperty:
              return Row[RefundPayerCredit.RefundPayerCreditReferenceNumberProperty] == System.DBNull.Value;
            case RefundPayerCredit.RefundPayerCreditReceiptProperty:
              return Row[RefundPayerCredit.RefundPayerCreditReceiptProperty] == System.DBNull.Value;
            case RefundPayerCredit.RefundPayerCreditProviderProperty:
              return Row[RefundPayerCredit.RefundPayerCreditProviderProperty] == System.DBNull.Value;
            case RefundPayerCredit.RefundCheckUidProperty:
              return Row[RefundPayerCredit.RefundCheckUidProperty] == System.DBNull.Value;
            default:
              return false;
          }
        });
    }

    /// <summary>
    /// The trailing true lets each condition line end with the same &amp;&amp;. The Uid and
    /// reference number are not required.
    /// </summary>
    public override bool IsComplete
    {
        get
        {
            return
            (
                (this.Row[RefundPayerCredit.RefundPayerCreditReceiptProperty] != System.DBNull.Value) && 
                (this.Row[RefundPayerCredit.RefundPayerCreditProviderProperty] != System.DBNull.Value) && 
                (this.Row[RefundPayerCredit.RefundCheckUidProperty] != System.DBNull.Value) && 
                true
            );
        }
    }
    public override object GetProperty(string propName)
    {
        switch (propName)
        {
          case RefundPayerCredit.RefundPayerCreditUidProperty:
            return RefundPayerCreditUid;
          case RefundPayerCredit.RefundPayerCreditReferenceNumberProperty:
            if (Row[RefundPayerCredit.RefundPayerCreditReferenceNumberProperty] == System.DBNull.Value)
              return null;
            else
              return RefundPayerCreditReferenceNumber;
          case RefundPayerCredit.RefundPayerCreditReceiptProperty:
            if (Row[RefundPayerCredit.RefundPayerCreditReceiptProperty] == System.DBNull.Value)
              return null;
            else
              return RefundPayerCreditReceipt;
          case RefundPayerCredit.RefundPayerCreditProviderProperty:
            if (Row[RefundPayerCredit.RefundPayerCreditProviderProperty] == System.DBNull.Value)
              return null;
            else
              return RefundPayerCreditProvider;
          case RefundPayerCredit.RefundCheckUidProperty:
            // Returned directly, so a DBNull key is not turned into null here.
            return RefundCheckUid;
          case RefundPayerCredit.RefundCheckProperty:
            // Gives the related RefundCheck object itself, or null when there is no key.
            return RefundCheck;
        }
        return base.GetProperty(propName);
    }
    public override void SetProperty(string propName, object value)
    {
      switch (propName)
      {
        case RefundPayerCredit.RefundPayerCreditUidProperty:
          RefundPayerCreditUid = (Guid) Convert.ChangeType((value == null) ? Guid.Empty : value, typeof(System.Guid));
          break;
        case RefundPayerCredit.RefundPayerCreditReferenceNumberProperty:
          if (value == null)
          {
            this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
            {
              return Row[RefundPayerCredit.RefundPayerCreditReferenceNumberProperty] = DBNull.Value;
            });
          }
          else
          {
            RefundPayerCreditReferenceNumber = (String) Convert.ChangeType(value, typeof(System.String));
          }
          break;
        case RefundPayerCredit.RefundPayerCreditReceiptProperty:
          if (value == null)
          {
            this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
            {
              return Row[RefundPayerCredit.RefundPayerCreditReceiptProperty] = DBNull.Value;
            });
          }
          else
          {
            RefundPayerCreditReceipt = (Decimal) Convert.ChangeType(value, typeof(System.Decimal));
          }
          break;
        case RefundPayerCredit.RefundPayerCreditProviderProperty:
          if (value == null)
          {
            this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
            {
              return Row[RefundPayerCredit.RefundPayerCreditProviderProperty] = DBNull.Value;
            });
          }
          else
          {
            RefundPayerCreditProvider = (String) Convert.ChangeType(value, typeof(System.String));
          }
          break;
        case RefundPayerCredit.RefundCheckUidProperty:
          // A null foreign key is stored as Guid.Empty, not DBNull, so after this the RefundCheck
          // getter no longer returns null. It looks up Guid.Empty instead.
          RefundCheckUid = (Guid) Convert.ChangeType((value == null) ? Guid.Empty : value, typeof(System.Guid));
          break;
        default:
          base.SetProperty(propName, value);
          break;
      }
    }
  }
}
