/*
 * Wraps a single DataRow of the SuperbillTargetCreditCardApplyConsents table and exposes its
 * columns as typed properties. A DBNull column reads back as Guid.Empty or DateTime.MinValue, and
 * writing Guid.Empty clears the column back to DBNull. Dates are stored in UTC and returned in
 * local time. The constructor fills in the key and modification stamp on new rows and registers
 * the Superbill relation, which the Superbill property then resolves. GetProperty and SetProperty
 * give name-based access to the same columns and pass any unknown name to the base class.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
  /// <summary>
  ///  Provides an object representation of the SuperbillTargetCreditCardApplyConsents database table.
  /// </summary>
  public class SuperbillTargetCreditCardApplyConsentsBase : Neo.Framework.EntityObject
  {

    /// <summary>
    /// Creates a new instance of the <c>SuperbillTargetCreditCardApplyConsentsBase</c> class.
    /// </summary>
    public SuperbillTargetCreditCardApplyConsentsBase(DataRow aRow, ObjectContext aContext) 
        : base(aRow, aContext)
    {
      // Runs only when IsCreated is true, so rows loaded from storage keep their stored values.
      if (IsCreated) 
      {
        // A key already present in the row is kept; only a DBNull key gets a fresh Guid.
        if (this.Row["SuperbillTargetCreditCardApplyConsentsUid"] == DBNull.Value) this.Row["SuperbillTargetCreditCardApplyConsentsUid"] = System.Guid.NewGuid();
        // Stamped in UTC to match what the date setters store. AddedDate is not filled here, so it
        // must be set before IsComplete can return true.
        if (this.Row["LastModifiedDate"] == DBNull.Value) this.Row["LastModifiedDate"] = System.DateTime.UtcNow;
      }

      // The name "Superbill" must match the key that GetRelatedObject uses in the Superbill
      // getter.
      AddRelation("Superbill", EntityMap.GetRelationInfo("Superbill"));
    }

    #region Properties

    public virtual System.Guid SuperbillTargetCreditCardApplyConsentsUid 
    {
      get { object o = this.Row["SuperbillTargetCreditCardApplyConsentsUid"];
        // Because of this read and the setter below, an unset key and Guid.Empty look the same to
        // callers.
        return (System.Guid)(o != DBNull.Value ? o : System.Guid.Empty);
      }
      set { this.Row["SuperbillTargetCreditCardApplyConsentsUid"] = (value.Equals(System.Guid.Empty) ? DBNull.Value : (object) value); }
    }

    public virtual System.Guid SuperbillUid 
    {
      get { object o = this.Row["SuperbillUid"];
        return (System.Guid)(o != DBNull.Value ? o : System.Guid.Empty);
      }
      set { this.Row["SuperbillUid"] = (value.Equals(System.Guid.Empty) ? DBNull.Value : (object) value); }
    }

    public virtual System.DateTime AddedDate 
    {
      get { object o = this.Row["AddedDate"];
        // The stored value is treated as UTC when converted. For example, 12:00 stored, read in a
        // UTC+2 zone, returns 14:00.
        return o == DBNull.Value ? DateTime.MinValue : ((DateTime)o).ToLocalTime();
      }
      // ToUniversalTime treats a Local or Unspecified value as local time. Assigning
      // DateTime.MinValue stores that value rather than DBNull.
      set { this.Row["AddedDate"] = ((DateTime)Convert.ChangeType(value, typeof(DateTime))).ToUniversalTime(); }
    }

    public virtual System.DateTime LastModifiedDate 
    {
      get { object o = this.Row["LastModifiedDate"];
        return o == DBNull.Value ? DateTime.MinValue : ((DateTime)o).ToLocalTime();
      }
      set { this.Row["LastModifiedDate"] = ((DateTime)Convert.ChangeType(value, typeof(DateTime))).ToUniversalTime(); }
    }

    public virtual System.Guid LastModifiedByUid 
    {
      get { object o = this.Row["LastModifiedByUid"];
        return (System.Guid)(o != DBNull.Value ? o : System.Guid.Empty);
      }
      set { this.Row["LastModifiedByUid"] = (value.Equals(System.Guid.Empty) ? DBNull.Value : (object) value); }
    }

    public virtual Superbill Superbill
    {
      // The foreign key column is checked first, so a row with no SuperbillUid yields null without
      // any lookup.
      get { object fkValue = this.Row["SuperbillUid"];
        if (fkValue != DBNull.Value)
          return (Superbill) GetRelatedObject("Superbill", fkValue);
        return null;
      }
      // Copies the parent's SuperbillUid into this row's SuperbillUid column.
      set { SetRelatedObject(value, "SuperbillUid", "SuperbillUid"); }
    }

    public virtual Superbill SuperbillPreferred
    {
      get { object fkValue = this.Row["SuperbillUid"];
        // Uses the same foreign key, but loads through the context with LoadRules.Preferred
        // instead of through the registered relation.
        if (fkValue != DBNull.Value)
          return this.Context.GetObjectFromTable<Superbill>(fkValue, ObjectContext.LoadRules.Preferred);
        return null;
      }
      set { SetRelatedObject(value, "SuperbillUid", "SuperbillUid"); }
    }

    #endregion

    #region Validation

    /// <summary>
    /// Determines whether the property on the underlying <c>DataRow</c> is <c>DBNull.Value</c>.
    /// </summary>
    /// <param name="propName">Name of the property to test.</param>
    /// <returns>True if the property is set to null; False otherwise.</returns>
    public override bool IsDBNullValue(string propName)
    {
      // Only the five column names are recognised. Any other name, including "Superbill", returns
      // false without consulting the base class.
      if (propName == "SuperbillTargetCreditCardApplyConsentsUid") return this.Row["SuperbillTargetCreditCardApplyConsentsUid"] == DBNull.Value;
      if (propName == "SuperbillUid") return this.Row["SuperbillUid"] == DBNull.Value;
      if (propName == "AddedDate") return this.Row["AddedDate"] == DBNull.Value;
      if (propName == "LastModifiedDate") return this.Row["LastModifiedDate"] == DBNull.Value;
      if (propName == "LastModifiedByUid") return this.Row["LastModifiedByUid"] == DBNull.Value;
      return false;
    }

    /// <summary>
    /// Determines whether all required fields have values (are not DBNull).
    /// </summary>
    /// <returns>True is all required fields have values; False otherwise.</returns>
    public override bool IsComplete
    {
      get {
        // Only the key, SuperbillUid and AddedDate are checked here, so LastModifiedDate and
        // LastModifiedByUid may stay DBNull.
        return !(this.Row["SuperbillTargetCreditCardApplyConsentsUid"] == DBNull.Value)
            && !(this.Row["SuperbillUid"] == DBNull.Value)
            && !(this.Row["AddedDate"] == DBNull.Value);
      }
    }

    #endregion

    #region GetProperty(), SetProperty() for dynamic support

    /// <summary>
    /// Retrieves the value of a specified property.
    /// </summary>
    /// <param name="propName">Name of the property to retrieve.</param>
    /// <returns>Value of the property.</returns>
    public override object GetProperty(string propName)
    {
      if (propName == "SuperbillTargetCreditCardApplyConsentsUid") return this.SuperbillTargetCreditCardApplyConsentsUid;
      if (propName == "SuperbillUid") return this.SuperbillUid;
      // Dates return null for DBNull rather than DateTime.MinValue, so dynamic callers can tell an
      // unset date apart. Guids still return Guid.Empty.
      if (propName == "AddedDate") return (this.Row["AddedDate"] == DBNull.Value) ? null : (object) this.AddedDate;
      if (propName == "LastModifiedDate") return (this.Row["LastModifiedDate"] == DBNull.Value) ? null : (object) this.LastModifiedDate;
      if (propName == "LastModifiedByUid") return this.LastModifiedByUid;
      if (propName == "Superbill") return this.Superbill;
      return base.GetProperty(propName);
    }

    /// <summary>
    /// Sets the value of a specified property.
    /// </summary>
    /// <param name="propName">Name of the property to set.</param>
    /// <param name="value">New value of the property.</param>
    public override void SetProperty(string propName, object value)
    {
      // A null value becomes Guid.Empty, which the property setter stores as DBNull.
      // Convert.ChangeType returns a Guid unchanged but throws for other types such as strings.
      if (propName == "SuperbillTargetCreditCardApplyConsentsUid") this.SuperbillTargetCreditCardApplyConsentsUid = (System.Guid)Convert.ChangeType((value == null ? Guid.Empty : value), typeof(System.Guid));
      else if (propName == "SuperbillUid") this.SuperbillUid = (System.Guid)Convert.ChangeType((value == null ? Guid.Empty : value), typeof(System.Guid));
      else if (propName == "AddedDate") {
          // Null is written to the row directly because the typed setter cannot express a missing
          // date.
          if (value == null) this.Row["AddedDate"] = DBNull.Value;
          else this.AddedDate = ((DateTime)Convert.ChangeType(value, typeof(DateTime))).ToUniversalTime();
      }
      else if (propName == "LastModifiedDate") {
          if (value == null) this.Row["LastModifiedDate"] = DBNull.Value;
          else this.LastModifiedDate = ((DateTime)Convert.ChangeType(value, typeof(DateTime))).ToUniversalTime();
      }
      else if (propName == "LastModifiedByUid") this.LastModifiedByUid = (System.Guid)Convert.ChangeType((value == null ? Guid.Empty : value), typeof(System.Guid));
      else base.SetProperty(propName, value);
    }

    #endregion

  }

}
