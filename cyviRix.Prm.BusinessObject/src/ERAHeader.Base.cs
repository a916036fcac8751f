/*
 * ERAHeaderBase maps one DataRow onto a typed entity for an ERA header: a key, a link to its
 * transaction set, reference codes, a fiscal date, a claim count, several money totals and a
 * modification time. Each typed property reads or writes its named column through the base row
 * helpers, and each *Null companion reads or writes the same column under the context's per-table
 * lock. DBNull in a column is the "no value" state. The string-keyed IsDBNullValue, GetProperty
 * and SetProperty expose the same columns by name and send unknown names to the base class. The
 * constructor fills default keys for new rows and registers the two relations before any accessor
 * is used.
 */
namespace cyviRix.Prm.BusinessObject
{
  using System;
  using System.Data;
  using System.Diagnostics.CodeAnalysis;

  using Neo.Core;


  [ExcludeFromCodeCoverage]
  public class ERAHeaderBase : Neo.Framework.EntityObject<ERAHeader>
  {

    /// <summary>
    /// Child relation object, created once in the constructor and handed out unchanged by the
    /// ERAClaimPaymentInfoERAHeader property.
    /// </summary>
    readonly ERAClaimPaymentInfoRelation _ERAClaimPaymentInfoERAHeader;

    public ERAHeaderBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
		: base(aRow, aContext)
    {
      // Only newly created rows get defaults, and only for columns still DBNull. A key or
      // timestamp the caller already placed in the row is kept.
      if (this.IsCreated)
      {
        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
        {
          if (Row["ERAHeaderUid"] == DBNull.Value)
          {
            Row["ERAHeaderUid"] = Guid.NewGuid();
          }
          if (Row["LastModifiedDate"] == DBNull.Value)
          {
            // Stored as UTC to match the LastModifiedDate setter, which converts to universal time
            // before writing.
            Row["LastModifiedDate"] = DateTime.UtcNow;
          }

        });
      }

      // Built with Rule.None and Rule.Cascade, which are the System.Data rules for leaving related
      // rows alone and for cascading to them.
      _ERAClaimPaymentInfoERAHeader = new ERAClaimPaymentInfoRelation(this, "ERAClaimPaymentInfoERAHeader", Rule.None, Rule.Cascade);
      // The relation is registered under the same name the entity map uses for its relation info,
      // so the two stay paired by that string.
      this.AddRelation<ERAClaimPaymentInfo>("ERAClaimPaymentInfoERAHeader", this.EntityMap.GetRelationInfo("ERAClaimPaymentInfoERAHeader"), _ERAClaimPaymentInfoERAHeader);
      // The parent link has no relation object of its own; the ERATransactionSet property resolves
      // it from the foreign key column.
      this.AddRelation("ERATransactionSet", this.EntityMap.GetRelationInfo("ERATransactionSet"));
    }


    public virtual Guid ERAHeaderUid
    {
      get
      {
        return (Guid)GetRowValue<Guid>("ERAHeaderUid", false);
      }
      set
      {
        SetRowValue<Guid>("ERAHeaderUid", value, true);
      }
    }

    public virtual Guid ERATransactionSetUid
    {
      get
      {
        return (Guid)GetRowValue<Guid>("ERATransactionSetUid", false);
      }
      set
      {
        SetRowValue<Guid>("ERATransactionSetUid", value, true);
      }
    }

    public virtual String AssignedNumber
    {
      get
      {
        return (String)GetRowValue<String>("AssignedNumber", true);
      }
      set
      {
        SetRowValue<String>("AssignedNumber", value, true);
      }
    }

    public virtual String ReferenceID
    {
      get
      {
        return (String)GetRowValue<String>("ReferenceID", false);
      }
      set
      {
        SetRowValue<String>("ReferenceID", value, false);
      }
    }
    
    public virtual String FacilityTypeCode
    {
      get
      {
        return (String)GetRowValue<String>("FacilityTypeCode", false);
      }
      set
      {
        SetRowValue<String>("FacilityTypeCode", value, false);
      }
    }
    
    public virtual Neo.Core.NeoDate FiscalPeriodDate
    {
      get
      {
        return (Neo.Core.NeoDate)GetRowValue<Neo.Core.NeoDate>("FiscalPeriodDate", false);
      }
      set
      {
        // Only the underlying DateTime of the NeoDate is written to the row, not the wrapper.
        SetRowValue<Neo.Core.NeoDate>("FiscalPeriodDate", value.DateTime, false);
      }
    }
    
    public virtual Int32 TotalClaimCount
    {
      get
      {
        return (Int32)GetRowValue<Int32>("TotalClaimCount", false);
      }
      set
      {
        SetRowValue<Int32>("TotalClaimCount", value, false);
      }
    }

    public virtual Nullable<Int32> TotalClaimCountNull
    {
      get
      {
        // A DBNull column yields null, and any other value is read through the typed property
        // while the read lock is held. A row with TotalClaimCount DBNull returns null, and a row
        // holding 7 returns 7.
        return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
        {
          var val = Row["TotalClaimCount"];
          return val == DBNull.Value ? (Nullable<Int32>)null : TotalClaimCount;
        });
      }
      set
      {
        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
        {
          // A null value writes DBNull straight into the row and skips the typed setter. A
          // non-null value goes through TotalClaimCount under the write lock.
          if (!value.HasValue) {
            Row["TotalClaimCount"] = DBNull.Value;
            return;
          }
          TotalClaimCount = value.Value;
        });
      }
    }

    public virtual Decimal TotalClaimChargeAmount
    {
      get
      {
        return (Decimal)GetRowValue<Decimal>("TotalClaimChargeAmount", false);
      }
      set
      {
        SetRowValue<Decimal>("TotalClaimChargeAmount", value, false);
      }
    }

    public virtual Nullable<Decimal> TotalClaimChargeAmountNull
    {
      get
      {
        // Same null mapping as TotalClaimCountNull: DBNull becomes null, and anything else is read
        // through TotalClaimChargeAmount.
        return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
        {
          var val = Row["TotalClaimChargeAmount"];
          return val == DBNull.Value ? (Nullable<Decimal>)null : TotalClaimChargeAmount;
        });
      }
      set
      {
        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
        {
          // Null clears the column to DBNull, and any other amount is written through
          // TotalClaimChargeAmount. The same pattern repeats for each amount below.
          if (!value.HasValue) {
            Row["TotalClaimChargeAmount"] = DBNull.Value;
            return;
          }
          TotalClaimChargeAmount = value.Value;
        });
      }
    }

    public virtual Decimal TotalCoveredChargeAmount
    {
      get
      {
        return (Decimal)GetRowValue<Decimal>("TotalCoveredChargeAmount", false);
      }
      set
      {
        SetRowValue<Decimal>("TotalCoveredChargeAmount", value, false);
      }
    }

    public virtual Nullable<Decimal> TotalCoveredChargeAmountNull
    {
      get
      {
        return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
        {
          var val = Row["TotalCoveredChargeAmount"];
          return val == DBNull.Value ? (Nullable<Decimal>)null : TotalCoveredChargeAmount;
        });
      }
      set
      {
        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
        {
          if (!value.HasValue) {
            Row["TotalCoveredChargeAmount"] = DBNull.Value;
            return;
          }
          TotalCoveredChargeAmount = value.Value;
        });
      }
    }

    public virtual Decimal TotalNoncoveredChargeAmount
    {
      get
      {
        return (Decimal)GetRowValue<Decimal>("TotalNoncoveredChargeAmount", false);
      }
      set
      {
        SetRowValue<Decimal>("TotalNoncoveredChargeAmount", value, false);
      }
    }

    public virtual Nullable<Decimal> TotalNoncoveredChargeAmountNull
    {
      get
      {
        return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
        {
          var val = Row["TotalNoncoveredChargeAmount"];
          return val == DBNull.Value ? (Nullable<Decimal>)null : TotalNoncoveredChargeAmount;
        });
      }
      set
      {
        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
        {
          if (!value.HasValue) {
            Row["TotalNoncoveredChargeAmount"] = DBNull.Value;
            return;
          }
          TotalNoncoveredChargeAmount = value.Value;
        });
      }
    }

    public virtual Decimal TotalDeniedChargeAmount
    {
      get
      {
        return (Decimal)GetRowValue<Decimal>("TotalDeniedChargeAmount", false);
      }
      set
      {
        SetRowValue<Decimal>("TotalDeniedChargeAmount", value, false);
      }
    }

    public virtual Nullable<Decimal> TotalDeniedChargeAmountNull
    {
      get
      {
        return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
        {
          var val = Row["TotalDeniedChargeAmount"];
          return val == DBNull.Value ? (Nullable<Decimal>)null : TotalDeniedChargeAmount;
        });
      }
      set
      {
        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
        {
          if (!value.HasValue) {
            Row["TotalDeniedChargeAmount"] = DBNull.Value;
            return;
          }
          TotalDeniedChargeAmount = value.Value;
        });
      }
    }

    public virtual Decimal TotalProviderPaymentAmount
    {
      get
      {
        return (Decimal)GetRowValue<Decimal>("TotalProviderPaymentAmount", false);
      }
      set
      {
        SetRowValue<Decimal>("TotalProviderPaymentAmount", value, false);
      }
    }

    public virtual Nullable<Decimal> TotalProviderPaymentAmountNull
    {
      get
      {
        return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
        {
          var val = Row["TotalProviderPaymentAmount"];
          return val == DBNull.Value ? (Nullable<Decimal>)null : TotalProviderPaymentAmount;
        });
      }
      set
      {
        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
        {
          if (!value.HasValue) {
            Row["TotalProviderPaymentAmount"] = DBNull.Value;
            return;
          }
          TotalProviderPaymentAmount = value.Value;
        });
      }
    }

    public virtual Decimal TotalInterestAmount
    {
      get
      {
        return (Decimal)GetRowValue<Decimal>("TotalInterestAmount", false);
      }
      set
      {
        SetRowValue<Decimal>("TotalInterestAmount", value, false);
      }
    }

    public virtual Nullable<Decimal> TotalInterestAmountNull
    {
      get
      {
        return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
        {
          var val = Row["TotalInterestAmount"];
          return val == DBNull.Value ? (Nullable<Decimal>)null : TotalInterestAmount;
        });
      }
      set
      {
        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
        {
          if (!value.HasValue) {
            Row["TotalInterestAmount"] = DBNull.Value;
            return;
          }
          TotalInterestAmount = value.Value;
        });
      }
    }

    public virtual Decimal TotalContractualAdjustmentAmount
    {
      get
      {
        return (Decimal)GetRowValue<Decimal>("TotalContractualAdjustmentAmount", false);
      }
      set
      {
        SetRowValue<Decimal>("TotalContractualAdjustmentAmount", value, false);
      }
    }

    public virtual Nullable<Decimal> TotalContractualAdjustmentAmountNull
    {
      get
      {
        return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
        {
          var val = Row["TotalContractualAdjustmentAmount"];
          return val == DBNull.Value ? (Nullable<Decimal>)null : TotalContractualAdjustmentAmount;
        });
      }
      set
      {
        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
        {
          if (!value.HasValue) {
            Row["TotalContractualAdjustmentAmount"] = DBNull.Value;
            return;
          }
          TotalContractualAdjustmentAmount = value.Value;
        });
      }
    }

    public virtual DateTime LastModifiedDate
    {
      get
      {
        // The column holds UTC and the getter returns local time. DateTime.MinValue is passed
        // through unconverted, so it reads back exactly as MinValue.
        var dt = (DateTime)GetRowValue<DateTime>("LastModifiedDate", true);
		return dt == DateTime.MinValue ? dt : dt.ToLocalTime();
      }
      set
      {
        // ToUniversalTime treats a value of unspecified kind as local. At UTC+2, setting 10:00
        // stores 08:00, and the getter turns it back into 10:00.
        var dt = (DateTime)Convert.ChangeType(value, typeof(DateTime));
        SetRowValue<DateTime>("LastModifiedDate", dt == DateTime.MinValue ? dt : dt.ToUniversalTime(), true);
      }
    }
          
    public virtual ERATransactionSet ERATransactionSet
    {
      get
      {
        // Only the raw foreign key is read under the lock. The related object is looked up after
        // the lock is released, and null is returned when the key column is DBNull.
        var fkVal = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["ERATransactionSetUid"]);
        if (fkVal != DBNull.Value)
        {
          return (ERATransactionSet)GetRelatedObject("ERATransactionSet", fkVal);
        }
        return null;
      }
      set
      {
        // The same column name is passed for both key arguments, because the link column has the
        // same name here and on ERATransactionSet.
        SetRelatedObject(value, "ERATransactionSetUid", "ERATransactionSetUid");
      }
	}

    /// <summary>
    /// Same foreign key as ERATransactionSet, but the object is fetched with LoadRules.Preferred
    /// inside the read lock.
    /// </summary>
    public virtual ERATransactionSet ERATransactionSetPreferred
    {
      get
      {
        // Returns null when the key column is DBNull. Otherwise the lookup happens while the read
        // lock is still held.
        return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
        {
          var fkVal = Row["ERATransactionSetUid"];
          if (fkVal != DBNull.Value) {
            return Context.GetObjectFromTable<ERATransactionSet>(fkVal, ObjectContext.LoadRules.Preferred);
          }
          return null;
        });
      }
      set
      {
        SetRelatedObject(value, "ERATransactionSetUid", "ERATransactionSetUid");
      }
    }


    public ERAClaimPaymentInfoRelation ERAClaimPaymentInfoERAHeader
    {
      get
      {
        return _ERAClaimPaymentInfoERAHeader;
      }
    }


    public override System.Boolean IsDBNullValue(System.String propName)
    {
      // Names that match no column, including relation names such as "ERATransactionSet", return
      // false instead of throwing.
      return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
      {
        switch ( propName )
        {
          case "ERAHeaderUid": return Row["ERAHeaderUid"] == DBNull.Value;
          case "ERATransactionSetUid": return Row["ERATransactionSetUid"] == DBNull.Value;
          case "AssignedNumber": return Row["AssignedNumber"] == DBNull.Value;
          case "ReferenceID": return Row["ReferenceID"] == DBNull.Value;
          case "FacilityTypeCode": return Row["FacilityTypeCode"] == DBNull.Value;
          case "FiscalPeriodDate": return Row["FiscalPeriodDate"] == DBNull.Value;
          case "TotalClaimCount": return Row["TotalClaimCount"] == DBNull.Value;
          case "TotalClaimChargeAmount": return Row["TotalClaimChargeAmount"] == DBNull.Value;
          case "TotalCoveredChargeAmount": return Row["TotalCoveredChargeAmount"] == DBNull.Value;
          case "TotalNoncoveredChargeAmount": return Row["TotalNoncoveredChargeAmount"] == DBNull.Value;
          case "TotalDeniedChargeAmount": return Row["TotalDeniedChargeAmount"] == DBNull.Value;
          case "TotalProviderPaymentAmount": return Row["TotalProviderPaymentAmount"] == DBNull.Value;
          case "TotalInterestAmount": return Row["TotalInterestAmount"] == DBNull.Value;
          case "TotalContractualAdjustmentAmount": return Row["TotalContractualAdjustmentAmount"] == DBNull.Value;
          case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;
          default: return false;
        }
      });
    }

    public override Boolean IsComplete
    {
      get
      {
        // Requires the key, the transaction-set link and AssignedNumber. New rows already get a
        // key from the constructor, so the other two columns decide the result.
        return Row["ERAHeaderUid"] != DBNull.Value &&
                Row["ERATransactionSetUid"] != DBNull.Value &&
                Row["AssignedNumber"] != DBNull.Value;
      }
    }

    public override System.Object GetProperty(System.String propName)
    {
      switch ( propName )
      {
      // Both Guid columns are returned through their typed getters without a DBNull check. The
      // other columns return null when DBNull, so callers get null instead of a default value.
      case "ERAHeaderUid": return this.ERAHeaderUid;
      case "ERATransactionSetUid": return this.ERATransactionSetUid;
      case "AssignedNumber": return (Row["AssignedNumber"] == DBNull.Value) ? null : (System.String)this.AssignedNumber;
      case "ReferenceID": return (Row["ReferenceID"] == DBNull.Value) ? null : (System.String)this.ReferenceID;
      case "FacilityTypeCode": return (Row["FacilityTypeCode"] == DBNull.Value) ? null : (System.String)this.FacilityTypeCode;
      case "FiscalPeriodDate": return (Row["FiscalPeriodDate"] == DBNull.Value) ? null : (Neo.Core.NeoDate)this.FiscalPeriodDate;
      case "TotalClaimCount": return (Row["TotalClaimCount"] == DBNull.Value) ? null : (System.Int32)this.TotalClaimCount;
      case "TotalClaimChargeAmount": return (Row["TotalClaimChargeAmount"] == DBNull.Value) ? null : (System.Decimal)this.TotalClaimChargeAmount;
      case "TotalCoveredChargeAmount": return (Row["TotalCoveredChargeAmount"] == DBNull.Value) ? null : (System.Decimal)this.TotalCoveredChargeAmount;
      case "TotalNoncoveredChargeAmount": return (Row["TotalNoncoveredChargeAmount"] == DBNull.Value) ? null : (System.Decimal)this.TotalNoncoveredChargeAmount;
      case "TotalDeniedChargeAmount": return (Row["TotalDeniedChargeAmount"] == DBNull.Value) ? null : (System.Decimal)this.TotalDeniedChargeAmount;
      case "TotalProviderPaymentAmount": return (Row["TotalProviderPaymentAmount"] == DBNull.Value) ? null : (System.Decimal)this.TotalProviderPaymentAmount;
      case "TotalInterestAmount": return (Row["TotalInterestAmount"] == DBNull.Value) ? null : (System.Decimal)this.TotalInterestAmount;
      case "TotalContractualAdjustmentAmount": return (Row["TotalContractualAdjustmentAmount"] == DBNull.Value) ? null : (System.Decimal)this.TotalContractualAdjustmentAmount;
      case "LastModifiedDate": return (Row["LastModifiedDate"] == DBNull.Value) ? null : (System.DateTime)this.LastModifiedDate;
      // Returns the resolved parent object rather than its key, and null when the link column is
      // DBNull.
      case "ERATransactionSet": return this.ERATransactionSet;
      // Any name not matched here, such as the child relation, is handled by the base class.
      default: return base.GetProperty(propName);
      }
    }


    public override void SetProperty(System.String propName, System.Object value)
    {
      switch ( propName )
      {
      case "ERAHeaderUid":
        // A null value becomes Guid.Empty, so a Guid column can never be cleared to DBNull through
        // this method.
        this.ERAHeaderUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
        break;
      case "ERATransactionSetUid":
        this.ERATransactionSetUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
        break;
      case "AssignedNumber":
        if (value == null)
		{
	      // Null writes DBNull directly under the write lock and skips the typed setter. The same
	      // holds for every nullable column below.
	      Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["AssignedNumber"] = DBNull.Value; });
		}
        else
        this.AssignedNumber = (System.String)Convert.ChangeType(value, typeof(System.String));
        break;
      case "ReferenceID":
        if (value == null)
		{
	      Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["ReferenceID"] = DBNull.Value; });
		}
        else
        this.ReferenceID = (System.String)Convert.ChangeType(value, typeof(System.String));
        break;
      case "FacilityTypeCode":
        if (value == null)
		{
	      Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["FacilityTypeCode"] = DBNull.Value; });
		}
        else
        this.FacilityTypeCode = (System.String)Convert.ChangeType(value, typeof(System.String));
        break;
      case "FiscalPeriodDate":
        if (value == null)
		{
	      Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["FiscalPeriodDate"] = DBNull.Value; });
		}
        else
        this.FiscalPeriodDate = new Neo.Core.NeoDate( value );
        break;
      case "TotalClaimCount":
        if (value == null)
		{
	      Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["TotalClaimCount"] = DBNull.Value; });
		}
        else
        this.TotalClaimCount = (System.Int32)Convert.ChangeType(value, typeof(System.Int32));
        break;
      case "TotalClaimChargeAmount":
        if (value == null)
		{
	      Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["TotalClaimChargeAmount"] = DBNull.Value; });
		}
        else
        this.TotalClaimChargeAmount = (System.Decimal)Convert.ChangeType(value, typeof(System.Decimal));
        break;
      case "TotalCoveredChargeAmount":
        if (value == null)
		{
	      Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["TotalCoveredChargeAmount"] = DBNull.Value; });
		}
        else
        this.TotalCoveredChargeAmount = (System.Decimal)Convert.ChangeType(value, typeof(System.Decimal));
        break;
      case "TotalNoncoveredChargeAmount":
        if (value == null)
		{
	      Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["TotalNoncoveredChargeAmount"] = DBNull.Value; });
		}
        else
        this.TotalNoncoveredChargeAmount = (System.Decimal)Convert.ChangeType(value, typeof(System.Decimal));
        break;
      case "TotalDeniedChargeAmount":
        if (value == null)
		{
	      Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["TotalDeniedChargeAmount"] = DBNull.Value; });
		}
        else
        this.TotalDeniedChargeAmount = (System.Decimal)Convert.ChangeType(value, typeof(System.Decimal));
        break;
      case "TotalProviderPaymentAmount":
        if (value == null)
		{
	      Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["TotalProviderPaymentAmount"] = DBNull.Value; });
		}
        else
        this.TotalProviderPaymentAmount = (System.Decimal)Convert.ChangeType(value, typeof(System.Decimal));
        break;
      case "TotalInterestAmount":
        if (value == null)
		{
	      Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["TotalInterestAmount"] = DBNull.Value; });
		}
        else
        this.TotalInterestAmount = (System.Decimal)Convert.ChangeType(value, typeof(System.Decimal));
        break;
      case "TotalContractualAdjustmentAmount":
        if (value == null)
		{
	      Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["TotalContractualAdjustmentAmount"] = DBNull.Value; });
		}
        else
        this.TotalContractualAdjustmentAmount = (System.Decimal)Convert.ChangeType(value, typeof(System.Decimal));
        break;
      case "LastModifiedDate":
        if (value == null)
		{
	      Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["LastModifiedDate"] = DBNull.Value; });
		}
        else
        this.LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
        break;
      default:
        base.SetProperty(propName, value);
        break;
      }
    }
  }


}
