/*
 * Wraps one DataRow of the ViewCppMedication view as a read-only entity. Typed getters read single
 * columns, and the ...Null twins return null when the cell is DBNull. The MedicationSIG properties
 * navigate to the related object through MedicationSIGUid. Several members read the row inside
 * Context.EntityObjectLock's read lock, keyed by emap.TableName. GetProperty dispatches by name to
 * these getters and sends unknown names to the base class.
 */
namespace cyviRix.Prm.BusinessObject {
  using System;
  using System.Data;
  using System.Diagnostics.CodeAnalysis;
  
  using Neo.Core;
  using Neo.Core.Util;
  using Neo.Framework;
  
  [ExcludeFromCodeCoverage()]
  public class ViewCppMedicationBase : EntityObject<ViewCppMedication> {
    public ViewCppMedicationBase(System.Data.DataRow aRow, ObjectContext aContext) : 
        base(aRow, aContext) {
      if (IsCreated)
      {
      }
      // Registers the relation under the name "MedicationSIG" with the relation info the entity
      // map holds for it. The MedicationSIG getter later looks the related object up by that same
      // name.
      AddRelation("MedicationSIG", EntityMap.GetRelationInfo("MedicationSIG"));
    }

    #region Contructors & Initializations
    #region Properties (read only) for mapped database columns
    public virtual System.Guid CppMedicationUid {
      get {
        return this.GetRowValue<System.Guid>("CppMedicationUid", false);
      }
    }

    public virtual System.Guid CppUid {
      get {
        return this.GetRowValue<System.Guid>("CppUid", false);
      }
    }

    public virtual System.Guid MedicationSIGUid {
      get {
        return this.GetRowValue<System.Guid>("MedicationSIGUid", false);
      }
    }

    public virtual string Name {
      get {
        return this.GetRowValue<string>("Name", false);
      }
    }

    /// <summary>
    /// Reads the cell as int. Callers that must tell a missing value apart should use
    /// FDB_HIC_SEQNNull or GetProperty, which check for DBNull first.
    /// </summary>
    public virtual int FDB_HIC_SEQN {
      get {
        return this.GetRowValue<int>("FDB_HIC_SEQN", false);
      }
    }

    /// <summary>
    /// Checks the raw cell for DBNull under the table's read lock and only then reads FDB_HIC_SEQN.
    /// A missing value therefore comes back as null rather than going through the int getter.
    /// </summary>
    public virtual System.Nullable<int> FDB_HIC_SEQNNull {
      get {
        return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
          object valFDB_HIC_SEQN = this.Row["FDB_HIC_SEQN"];
          if (valFDB_HIC_SEQN == DBNull.Value)
          {
            return null;
          }
          return (System.Nullable<int>)FDB_HIC_SEQN;
        });
      }
    }

    public virtual int DisplayOrder {
      get {
        return this.GetRowValue<int>("DisplayOrder", true);
      }
    }

    public virtual short UserDefined {
      get {
        return this.GetRowValue<short>("UserDefined", true);
      }
    }

    public virtual string Class {
      get {
        return this.GetRowValue<string>("Class", true);
      }
    }

    public virtual int FDB_MEDID {
      get {
        return this.GetRowValue<int>("FDB_MEDID", false);
      }
    }

    /// <summary>
    /// Same pattern as FDB_HIC_SEQNNull, applied to the FDB_MEDID column.
    /// </summary>
    public virtual System.Nullable<int> FDB_MEDIDNull {
      get {
        return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
          object valFDB_MEDID = this.Row["FDB_MEDID"];
          if (valFDB_MEDID == DBNull.Value)
          {
            return null;
          }
          return (System.Nullable<int>)FDB_MEDID;
        });
      }
    }
    #endregion
    #region Properties (read only) for relationships
    public virtual MedicationSIG MedicationSIG {
      get {
        // Only the key read is done under the read lock. The related-object lookup runs after the
        // lock is released.
        object val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => this.Row["MedicationSIGUid"]);
        // A DBNull key gives null without any lookup. Otherwise the key is resolved through the
        // relation registered in the constructor.
        if (val != DBNull.Value) {
          return (MedicationSIG)GetRelatedObject("MedicationSIG", val);
        }
        return null;
      }
      set {
        // Writes the related object's MedicationSIGUid into this row's MedicationSIGUid column.
        SetRelatedObject(value, "MedicationSIGUid", "MedicationSIGUid");
      }
    }

    /// <summary>
    /// Uses the same key and the same setter as MedicationSIG. The lookup goes through
    /// Context.GetObjectFromTable and runs inside the read lock.
    /// </summary>
    public virtual MedicationSIG MedicationSIGPreferred {
      get {
        return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
          object result = this.Row["MedicationSIGUid"];
          if (result != DBNull.Value)
          {
            return Context.GetObjectFromTable<MedicationSIG>(result);
          }
          return null;
        });
      }
      set {
        SetRelatedObject(value, "MedicationSIGUid", "MedicationSIGUid");
      }
    }
    #endregion
    #region Property Checks
    /// <summary>
    /// Names not matched here, including the relation name MedicationSIG, fall to the default and
    /// report false rather than throwing.
    /// </summary>
    public override bool IsDBNullValue(string propName) {
      return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
        switch (propName)
        {
          case "CppMedicationUid":
            return (Row["CppMedicationUid"] == DBNull.Value);
          case "CppUid":
            return (Row["CppUid"] == DBNull.Value);
          case "MedicationSIGUid":
            return (Row["MedicationSIGUid"] == DBNull.Value);
          case "Name":
            return (Row["Name"] == DBNull.Value);
          case "FDB_HIC_SEQN":
            return (Row["FDB_HIC_SEQN"] == DBNull.Value);
          case "DisplayOrder":
            return (Row["DisplayOrder"] == DBNull.Value);
          case "UserDefined":
            return (Row["UserDefined"] == DBNull.Value);
          case "Class":
            return (Row["Class"] == DBNull.Value);
          case "FDB_MEDID":
            return (Row["FDB_MEDID"] == DBNull.Value);
          default:
            return false;
        }
      });
    }

    /// <summary>
    /// True when all six listed columns hold values. Name, FDB_HIC_SEQN and FDB_MEDID may be DBNull
    /// and the row still counts as complete.
    /// </summary>
    public override bool IsComplete {
      get {
        return (((((((Row["CppMedicationUid"] != DBNull.Value) 
              && (Row["CppUid"] != DBNull.Value)) 
              && (Row["MedicationSIGUid"] != DBNull.Value)) 
              && (Row["DisplayOrder"] != DBNull.Value)) 
              && (Row["UserDefined"] != DBNull.Value)) 
              && (Row["Class"] != DBNull.Value)));
      }
    }
    #endregion
    #region Get Properties
    /// <summary>
    /// The three Guid key columns are read directly with no DBNull check. Every other column
    /// returns null when its cell is DBNull. For example, FDB_MEDID holding DBNull yields null
    /// here, not an int.
    /// </summary>
    public override object GetProperty(string propName) {
      switch (propName)
      {
        case "CppMedicationUid":
          return CppMedicationUid;
        case "CppUid":
          return CppUid;
        case "MedicationSIGUid":
          return MedicationSIGUid;
        case "Name":
          if ((Row["Name"] == DBNull.Value))
          {
            return null;
          }
          else
          {
            return Name;
          }
        case "FDB_HIC_SEQN":
          if ((Row["FDB_HIC_SEQN"] == DBNull.Value))
          {
            return null;
          }
          else
          {
            return FDB_HIC_SEQN;
          }
        case "DisplayOrder":
          if ((Row["DisplayOrder"] == DBNull.Value))
          {
            return null;
          }
          else
          {
            return DisplayOrder;
          }
        case "UserDefined":
          if ((Row["UserDefined"] == DBNull.Value))
          {
            return null;
          }
          else
          {
            return UserDefined;
          }
        case "Class":
          if ((Row["Class"] == DBNull.Value))
          {
            return null;
          }
          else
          {
            return Class;
          }
        case "FDB_MEDID":
          if ((Row["FDB_MEDID"] == DBNull.Value))
          {
            return null;
          }
          else
          {
            return FDB_MEDID;
          }
        case "MedicationSIG":
          return MedicationSIG;

        default:
          return base.GetProperty(propName);
      }
    }
    #endregion
    #endregion
  }
}
