using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
  /// <summary>
  /// The base for the RelPatientProgram entity.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class RelPatientProgramBase : EntityObject<RelPatientProgram> 
  {

    /// <summary>
    /// Constructs a new instance.
    /// </summary>
    /// <param name="aRow">The data row.</param>
    /// <param name="aContext">The object context.</param>
    public RelPatientProgramBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
    {
    	// Defaults are filled only for newly created rows, not rows loaded from the database, and
    	// under the table write lock so concurrent readers never see a half-initialized row.
    	if (IsCreated)
      {
              Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                                    {
          // A key already supplied by the caller is kept; only a missing one is generated.
          if (aRow["RelPatientProgramUid"] == DBNull.Value)
          {
            aRow["RelPatientProgramUid"] = Guid.NewGuid();
          }
if (aRow["LastModifiedDate"] == DBNull.Value)
          {
            // The time is stored in UTC to match the TreatAsUtc handling of this column.
            aRow["LastModifiedDate"] = DateTime.UtcNow;
          }
        });
    	}
    	// Relation names must match the keys in the entity map, or the lookup fails.
    	AddRelation("PatientProgram", EntityMap.GetRelationInfo("PatientProgram"));
    	AddRelation("Patient", EntityMap.GetRelationInfo("Patient"));
    	AddRelation("ViewFindPatient", EntityMap.GetRelationInfo("ViewFindPatient"));
    }

    #region Required Properties
    /// <summary>
    /// Gets or sets the <see cref="cyviRix.Prm.BusinessObject.RelPatientProgram.RelPatientProgramUid"/> property.
    /// </summary>
    public virtual System.Guid RelPatientProgramUid
    {
      get
      {
        return GetRowValue<System.Guid>("RelPatientProgramUid", false);
      }

      set
      {
        SetRowValue<System.Guid>("RelPatientProgramUid", value, true);
      }
    }
    #endregion
    #region Other Properties
    /// <summary>
    /// Gets or sets the <see cref="cyviRix.Prm.BusinessObject.RelPatientProgram.PatientProgramUid"/> property.
    /// </summary>
    public virtual System.Guid PatientProgramUid
    {
      get
      {
        return GetRowValue<System.Guid>("PatientProgramUid", false);
      }

      set
      {
        SetRowValue<System.Guid>("PatientProgramUid", value, true);
      }
    }

    /// <summary>
    /// Gets or sets the <see cref="cyviRix.Prm.BusinessObject.RelPatientProgram.PatientUid"/> property.
    /// </summary>
    public virtual System.Guid PatientUid
    {
      get
      {
        return GetRowValue<System.Guid>("PatientUid", false);
      }

      set
      {
        SetRowValue<System.Guid>("PatientUid", value, true);
      }
    }

    /// <summary>
    /// Gets or sets the <see cref="cyviRix.Prm.BusinessObject.RelPatientProgram.EffectiveDate"/> property.
    /// </summary>
    public virtual Neo.Core.NeoDate EffectiveDate
    {
      get
      {
        return GetRowValue<Neo.Core.NeoDate>("EffectiveDate", false);
      }

      set
      {
        // Only the underlying DateTime is stored, not the NeoDate wrapper.
        SetRowValue<Neo.Core.NeoDate>("EffectiveDate", value.DateTime, false);
      }
    }

    /// <summary>
    /// Gets or sets the <see cref="cyviRix.Prm.BusinessObject.RelPatientProgram.ExpirationDate"/> property.
    /// </summary>
    public virtual Neo.Core.NeoDate ExpirationDate
    {
      get
      {
        return GetRowValue<Neo.Core.NeoDate>("ExpirationDate", false);
      }

      set
      {
        SetRowValue<Neo.Core.NeoDate>("ExpirationDate", value.DateTime, false);
      }
    }

    /// <summary>
    /// Gets or sets the <see cref="cyviRix.Prm.BusinessObject.RelPatientProgram.LastModifiedByUid"/> property.
    /// </summary>
    public virtual System.Guid LastModifiedByUid
    {
      get
      {
        return GetRowValue<System.Guid>("LastModifiedByUid", false);
      }

      set
      {
        SetRowValue<System.Guid>("LastModifiedByUid", value, false);
      }
    }

    /// <summary>
    /// Gets or sets the <see cref="cyviRix.Prm.BusinessObject.RelPatientProgram.LastModifiedDate"/> property.
    /// </summary>
    public virtual System.DateTime LastModifiedDate
    {
      get
      {
        System.DateTime val = GetRowValue<System.DateTime>("LastModifiedDate",true);
        // MinValue is the empty marker and is returned untouched, because converting it to local
        // time could move it out of range.
        return val == DateTime.MinValue ? val : val.ToLocalTime();
      }

      set
      {
        var convertedValue = (System.DateTime) Convert.ChangeType(value, typeof(System.DateTime));
        // Values other than MinValue are stored in UTC, so the getter's local conversion returns
        // the caller's original time.
        SetRowValue<System.DateTime>("LastModifiedDate", convertedValue == DateTime.MinValue ? convertedValue : convertedValue.ToUniversalTime(), true);
      }
    }
    #endregion
    #region Relations
    /// <summary>
    /// Gets or sets the <see cref="cyviRix.Prm.BusinessObject.ListPatientProgram"/> of the <see cref="cyviRix.Prm.BusinessObject.RelPatientProgram.PatientProgram"/> property.
    /// </summary>
    public virtual ListPatientProgram PatientProgram
    {
      get
      {
        // Only the key read is done under the read lock; the related object is loaded after the
        // lock is released.
        var fkvalue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["PatientProgramUid"]);
        // A null key yields null rather than a lookup.
        return fkvalue != DBNull.Value ? (ListPatientProgram)GetRelatedObject("ListPatientProgram", fkvalue) : null;
      }

      set
      {SetRelatedObject(value, "PatientProgramUid", "PatientProgramUid");}
    }

    /// <summary>
    /// This method returns the Preferred Version of <see cref="cyviRix.Prm.BusinessObject.ListPatientProgram"/> of the <see cref="cyviRix.RelPatientProgram.PatientProgram"/> relation.
    /// See <seealso cref="cyviRix.Prm.BusinessObject.RelPatientProgram.PatientProgram"/> for more details.
    /// </summary>
    public virtual ListPatientProgram PatientProgramPreferred
    {
      get
      {
        return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
        Object fkvalue = Row["PatientProgramUid"];
        // Here the whole lookup runs inside the read lock and uses the Preferred load rule instead
        // of the relation cache.
        return fkvalue != DBNull.Value ? Context.GetObjectFromTable<ListPatientProgram> (fkvalue, Neo.Core.ObjectContext.LoadRules.Preferred) : null;
        });
      }

      set
      {SetRelatedObject(value, "PatientProgramUid", "PatientProgramUid");}
    }

    /// <summary>
    /// Gets or sets the <see cref="cyviRix.Prm.BusinessObject.Patient"/> of the <see cref="cyviRix.Prm.BusinessObject.RelPatientProgram.Patient"/> property.
    /// </summary>
    public virtual Patient Patient
    {
      get
      {
        var fkvalue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["PatientUid"]);
        return fkvalue != DBNull.Value ? (Patient)GetRelatedObject("Patient", fkvalue) : null;
      }

      // The Patient link is keyed by PersonUid on the parent side.
      set
      {SetRelatedObject(value, "PatientUid", "PersonUid");}
    }

    /// <summary>
    /// This method returns the Preferred Version of <see cref="cyviRix.Prm.BusinessObject.Patient"/> of the <see cref="cyviRix.RelPatientProgram.Patient"/> relation.
    /// See <seealso cref="cyviRix.Prm.BusinessObject.RelPatientProgram.Patient"/> for more details.
    /// </summary>
    public virtual Patient PatientPreferred
    {
      get
      {
        return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
        Object fkvalue = Row["PatientUid"];
        return fkvalue != DBNull.Value ? Context.GetObjectFromTable<Patient> (fkvalue, Neo.Core.ObjectContext.LoadRules.Preferred) : null;
        });
      }

      set
      {SetRelatedObject(value, "PatientUid", "PersonUid");}
    }

    /// <summary>
    /// Gets or sets the <see cref="cyviRix.Prm.BusinessObject.ViewFindPatient"/> of the <see cref="cyviRix.Prm.BusinessObject.RelPatientProgram.ViewFindPatient"/> property.
    /// </summary>
    public virtual ViewFindPatient ViewFindPatient
    {
      get
      {
        var fkvalue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["PatientUid"]);
        return fkvalue != DBNull.Value ? (ViewFindPatient)GetRelatedObject("ViewFindPatient", fkvalue) : null;
      }

      // ViewFindPatient shares the PatientUid column with Patient, so setting either one rewrites
      // the same key.
      set
      {SetRelatedObject(value, "PatientUid", "PersonUid");}
    }

    /// <summary>
    /// This method returns the Preferred Version of <see cref="cyviRix.Prm.BusinessObject.ViewFindPatient"/> of the <see cref="cyviRix.RelPatientProgram.ViewFindPatient"/> relation.
    /// See <seealso cref="cyviRix.Prm.BusinessObject.RelPatientProgram.ViewFindPatient"/> for more details.
    /// </summary>
    public virtual ViewFindPatient ViewFindPatientPreferred
    {
      get
      {
        return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
        Object fkvalue = Row["PatientUid"];
        return fkvalue != DBNull.Value ? Context.GetObjectFromTable<ViewFindPatient> (fkvalue, Neo.Core.ObjectContext.LoadRules.Preferred) : null;
        });
      }

      set
      {SetRelatedObject(value, "PatientUid", "PersonUid");}
    }
    #endregion

   /// <summary>
    /// Returns a value stating whether or not the property is DBNull (i.e. doesn't reference an existing row in the associated DataTable).
    /// </summary>
    /// <param name="propName">The property name.</param>
    /// <returns>True if the property is DBNull, false otherwise.</returns>
    public override bool IsDBNullValue(string propName)
    {
      return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
        switch (propName)
    {
      case "RelPatientProgramUid":
      {
        return Row["RelPatientProgramUid"] == DBNull.Value;

        }
      case "PatientProgramUid":
      {
        return Row["PatientProgramUid"] == DBNull.Value;

        }
      case "PatientUid":
      {
        return Row["PatientUid"] == DBNull.Value;

        }
      case "EffectiveDate":
      {
        return Row["EffectiveDate"] == DBNull.Value;

        }
      case "ExpirationDate":
      {
        return Row["ExpirationDate"] == DBNull.Value;

        }
      case "LastModifiedByUid":
      {
        return Row["LastModifiedByUid"] == DBNull.Value;

        }
      case "LastModifiedDate":
      {
        return Row["LastModifiedDate"] == DBNull.Value;

        }
      default:
      {
        // Unknown names report not null rather than throwing.
        return false;

        }
      }
      });
    }

    /// <summary>
    /// Returns a value indicating whether or not the object is "complete" (i.e. contains a valid representation of all required fields).
    /// </summary>
    /// <value>True if the object is complete, false otherwise.</value>
    public override bool IsComplete
    {
      get
      {
          // Only the three key columns are checked; the dates and the last-modified user may be
          // empty.
          return Row["RelPatientProgramUid"] != DBNull.Value && Row["PatientProgramUid"] != DBNull.Value && Row["PatientUid"] != DBNull.Value;
      }
    }

    /// <summary>
    /// Gets the specified property value.
    /// </summary>
    /// <param name="propName">The property name.</param>
    /// <returns>The property value.</returns>
    public override object GetProperty(string propName)
    {
      switch (propName)
      {
      case "RelPatientProgramUid":
      {
        return RelPatientProgramUid;
        }
      case "PatientProgramUid":
      {
        return PatientProgramUid;
        }
      case "PatientUid":
      {
        return PatientUid;
        }
      case "EffectiveDate":
      {
        // Null dates come back as null rather than a default value, so callers can tell them apart
        // from real dates.
        return Row["EffectiveDate"] != DBNull.Value ? (object) EffectiveDate : null;
        }
      case "ExpirationDate":
      {
        return Row["ExpirationDate"] != DBNull.Value ? (object) ExpirationDate : null;
        }
      case "LastModifiedByUid":
      {
        return LastModifiedByUid;
        }
      case "LastModifiedDate":
      {
        return Row["LastModifiedDate"] != DBNull.Value ? (object) LastModifiedDate : null;
        }
      case "PatientProgram":
      {
        return PatientProgram;
        }
      case "Patient":
      {
        return Patient;
        }
      case "ViewFindPatient":
      {
        return ViewFindPatient;
        }
      default:
      {
        return base.GetProperty(propName);
        }
      }
    }

    /// <summary>
    /// Sets the specified property on the object.
    /// </summary>
    /// <param name="propName">The property name.</param>
    /// <param name="value">The property value.</param>
    public override void SetProperty(string propName, object value)
    {
      switch (propName)
      {
      case "RelPatientProgramUid":
      {
        // A null value becomes Guid.Empty rather than DBNull, so Guid columns cannot be cleared
        // through this method.
        RelPatientProgramUid = (Guid) Convert.ChangeType(value ?? System.Guid.Empty, typeof (Guid));
        break;
        }
      case "PatientProgramUid":
      {
        PatientProgramUid = (Guid) Convert.ChangeType(value ?? System.Guid.Empty, typeof (Guid));
        break;
        }
      case "PatientUid":
      {
        PatientUid = (Guid) Convert.ChangeType(value ?? System.Guid.Empty, typeof (Guid));
        break;
        }
      case "EffectiveDate":
      {
        if (value == null)
        {
          // For the date columns, null clears the column to DBNull under the write lock, bypassing
          // the typed setter.
          Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["EffectiveDate"] = DBNull.Value);
        }
        else
        {
          EffectiveDate = new NeoDate(value);
        }
        break;
        }
      case "ExpirationDate":
      {
        if (value == null)
        {
          Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ExpirationDate"] = DBNull.Value);
        }
        else
        {
          ExpirationDate = new NeoDate(value);
        }
        break;
        }
      case "LastModifiedByUid":
      {
        LastModifiedByUid = (Guid) Convert.ChangeType(value ?? System.Guid.Empty, typeof (Guid));
        break;
        }
      case "LastModifiedDate":
      {
        if (value == null)
        {
          Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
        }
        else
        {
          LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof (DateTime));
        }
        break;
        }
      default:
      {
        base.SetProperty(propName, value);
        break;
        }
      }
    }
  }
}
