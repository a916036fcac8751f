/*
 * Maps one RefundPayerCredit row onto typed properties and links it to a RefundCheck through its
 * RefundCheckUid foreign-key column. The constructor registers the "RefundCheck" relation.
 * RefundCheck then resolves the linked object through that relation, and RefundCheckPreferred
 * loads it through the context with the Preferred load rule. GetProperty and SetProperty follow
 * the same null and DBNull handling as the RefundCheck entity.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject
{
  [ExcludeFromCodeCoverage]
  public class RefundPayerCreditBase : EntityObject<RefundPayerCredit>
  {
  		
    /// <summary>
    /// Registers the relation under the same name that the RefundCheck getter later passes to
    /// GetRelatedObject; renaming one without the other breaks that lookup.
    /// </summary>
    public RefundPayerCreditBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
    {
      bool tmpIsCreated = IsCreated;
      AddRelation("RefundCheck", emap.GetRelationInfo("RefundCheck"));
    }
    public virtual Guid RefundPayerCreditUid
    {
        get { return GetRowValue<Guid>("RefundPayerCreditUid", false); }
        set { SetRowValue<Guid>("RefundPayerCreditUid", value, false); }
    }

    public virtual String RefundPayerCreditReferenceNumber
    {
        get { return GetRowValue<String>("RefundPayerCreditReferenceNumber", false); }
        set { SetRowValue<String>("RefundPayerCreditReferenceNumber", value, false); }
    }

    public virtual Decimal RefundPayerCreditReceipt
    {
        get { return GetRowValue<Decimal>("RefundPayerCreditReceipt", true); }
        set { SetRowValue<Decimal>("RefundPayerCreditReceipt", value, true); }
    }

    public virtual String RefundPayerCreditProvider
    {
        get { return GetRowValue<String>("RefundPayerCreditProvider", true); }
        set { SetRowValue<String>("RefundPayerCreditProvider", value, true); }
    }

    /// <summary>
    /// Foreign key to RefundCheck; the related-object setters below write this column through
    /// SetRelatedObject.
    /// </summary>
    public virtual Guid RefundCheckUid
    {
        get { return GetRowValue<Guid>("RefundCheckUid", false); }
        set { SetRowValue<Guid>("RefundCheckUid", value, true); }
    }

    /// <summary>
    /// Reads the foreign key under the read lock and gives null when it is DBNull. The
    /// related-object lookup itself runs after the lock is released.
    /// </summary>
    public virtual RefundCheck RefundCheck
    {
      get 
      {
          object fkValue = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() { return Row["RefundCheckUid"];});
        if (fkValue != System.DBNull.Value)
          return (RefundCheck) GetRelatedObject("RefundCheck", fkValue);
        else
          return null;
      }
      set 
      { 
	SetRelatedObject(value, "RefundCheckUid", "RefundCheckUid"); 
      }
    }

    /// <summary>
    /// Unlike RefundCheck, reads the key and loads the object inside the same read lock, going
    /// through the context with the Preferred load rule instead of the registered relation.
    /// </summary>
    public virtual RefundCheck RefundCheckPreferred
    {
      get
      {
        return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
        delegate(){
        object fkValue = Row["RefundCheckUid"];
        if (fkValue != System.DBNull.Value)
          return Context.GetObjectFromTable<RefundCheck>(fkValue, ObjectContext.LoadRules.Preferred);
        else
          return null;});
      }
      set { SetRelatedObject(value, "RefundCheckUid", "RefundCheckUid"); }
    }

    /// <summary>
    /// Compares the raw column with DBNull under the read lock; unknown names give false.
    /// </summary>
    public override bool IsDBNullValue(string propName)
    {
        return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
        delegate(){
          switch (propName)
          {
            case "RefundPayerCreditUid":
              return Row["RefundPayerCreditUid"] == System.DBNull.Value;
            case "RefundPayerCreditReferenceNumber":
              return Row["RefundPayerCreditReferenceNumber"] == System.DBNull.Value;
            case "RefundPayerCreditReceipt":
              return Row["RefundPayerCreditReceipt"] == System.DBNull.Value;
            case "RefundPayerCreditProvider":
              return Row["RefundPayerCreditProvider"] == System.DBNull.Value;
            case "RefundCheckUid":
              return Row["RefundCheckUid"] == System.DBNull.Value;
            default:
              return false;
          }
        });
    }

    /// <summary>
    /// Requires a receipt, a provider and a linked check key. The trailing true has no effect on
    /// the result.
    /// </summary>
    public override bool IsComplete
    {
        get
        {
            return
            (
                (this.Row["RefundPayerCreditReceipt"] != System.DBNull.Value) && 
                (this.Row["RefundPayerCreditProvider"] != System.DBNull.Value) && 
                (this.Row["RefundCheckUid"] != System.DBNull.Value) && 
                true
            );
        }
    }
    public override object GetProperty(string propName)
    {
        switch (propName)
        {
          case "RefundPayerCreditUid":
            return RefundPayerCreditUid;
          case "RefundPayerCreditReferenceNumber":
            if (Row["RefundPayerCreditReferenceNumber"] == System.DBNull.Value)
              return null;
            else
              return RefundPayerCreditReferenceNumber;
          case "RefundPayerCreditReceipt":
            if (Row["RefundPayerCreditReceipt"] == System.DBNull.Value)
              return null;
            else
              return RefundPayerCreditReceipt;
          case "RefundPayerCreditProvider":
            if (Row["RefundPayerCreditProvider"] == System.DBNull.Value)
              return null;
            else
              return RefundPayerCreditProvider;
          // Returned without a DBNull check, unlike the optional columns above.
          case "RefundCheckUid":
            return RefundCheckUid;
          // Gives null when the foreign key is DBNull, because it goes through the RefundCheck
          // getter.
          case "RefundCheck":
            return RefundCheck;
        }
        return base.GetProperty(propName);
    }
    public override void SetProperty(string propName, object value)
    {
      switch (propName)
      {
        case "RefundPayerCreditUid":
          RefundPayerCreditUid = (Guid) Convert.ChangeType((value == null) ? Guid.Empty : value, typeof(System.Guid));
          break;
        case "RefundPayerCreditReferenceNumber":
          if (value == null)
          {
            this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
            {
              return Row["RefundPayerCreditReferenceNumber"] = DBNull.Value;
            });
          }
          else
          {
            RefundPayerCreditReferenceNumber = (String) Convert.ChangeType(value, typeof(System.String));
          }
          break;
        case "RefundPayerCreditReceipt":
          if (value == null)
          {
            this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
            {
              return Row["RefundPayerCreditReceipt"] = DBNull.Value;
            });
          }
          else
          {
            RefundPayerCreditReceipt = (Decimal) Convert.ChangeType(value, typeof(System.Decimal));
          }
          break;
        case "RefundPayerCreditProvider":
          if (value == null)
          {
            this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
            {
              return Row["RefundPayerCreditProvider"] = DBNull.Value;
            });
          }
          else
          {
            RefundPayerCreditProvider = (String) Convert.ChangeType(value, typeof(System.String));
          }
          break;
        // Null stores Guid.Empty instead of DBNull, so the column is set to an empty key rather
        // than cleared.
        case "RefundCheckUid":
          RefundCheckUid = (Guid) Convert.ChangeType((value == null) ? Guid.Empty : value, typeof(System.Guid));
          break;
        default:
          base.SetProperty(propName, value);
          break;
      }
    }
  }
}

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// The protected internal constructor limits creation to derived types and code in the same
	/// assembly; other callers get instances through the framework.
	/// </summary>
	public class RefundPayerCredit : RefundPayerCreditBase
	{
		protected internal RefundPayerCredit(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
		{
		}
	}
}
