using System;
using Neo.Framework;
using Neo.Core;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace cyviRix.Prm.BusinessObject
{
  /// <summary>
  /// Base class for <see cref="ViewFindDocumentBatchPQRS"/>.
  /// It is recommended that class <see cref="ViewFindDocumentBatchPQRS">ViewFindDocumentBatchPQRS</see>
  /// is used instead of this class.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class ViewFindDocumentBatchPQRSBase : EntityObject<ViewFindDocumentBatchPQRS>
  {
    /// <summary>
    /// Constructs a new object with the specified data and in the specified context.
    /// </summary>
    /// <remarks>This method is expected to be used only when a new object is created
    /// as a result from a database read.
    /// </remarks>
    /// <param name="aRow">The data.</param>
    /// <param name="aContext">The context where the object lives.</param>
    public ViewFindDocumentBatchPQRSBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
	{
  // This empty if statement is to avoid a compiler warning
      if (IsCreated) { }
    }

    /// <summary>
    /// Gets a value for the attribute documentBatchUid.  
    /// The value may be <c>DBNull.Value</c>.
    /// </summary>
    public virtual System.Guid DocumentBatchUid
    {
      get
      {
        // The key column is never null after a read, so no null-aware variant exists for it.
        return (Guid)(GetRowValue<System.Guid>("DocumentBatchUid", false));
      }
    }

    /// <summary>
    /// Gets a value for the attribute description.  
    /// The value may be <c>DBNull.Value</c>.
    /// </summary>
    public virtual string Description
    {
      get
      {
        return (string)(GetRowValue<string>("Description", false));
      }
    }

    /// <summary>
    /// Gets a value for the attribute batchType.  
    /// The value may be <c>DBNull.Value</c>.
    /// </summary>
    public virtual string BatchType
    {
      get
      {
        return (string)(GetRowValue<string>("BatchType", false));
      }
    }

    /// <summary>
    /// Gets a value for the attribute totalPatients.  
    /// The value may be <c>DBNull.Value</c>.
    /// </summary>
    public virtual int TotalPatients
    {
      get
      {
        // Reading this on a DBNull row is not guarded here; use TotalPatientsNull when the column
        // can be empty.
        return (int)(GetRowValue<int>("TotalPatients", false));
      }
    }

    /// <summary>Gets a value for the attribute totalPatients.</summary>
    /// <value>The value, or <c>null</c> if it is <c>DBNull.Value</c>.</value>
    public virtual int? TotalPatientsNull
    {
      get
      {
        object value;
        // The DBNull test and the typed read happen under one read lock so the row cannot change
        // between them.
        return EntityObjectLockExtension.PerformUsingReadLock<int?>
             (Context.EntityObjectLock, emap.TableName, 
                delegate {
                value = Row["TotalPatients"];
                return (value == DBNull.Value) ? null : (int?)TotalPatients; 
             } );
      }
    }

    /// <summary>
    /// Gets a value for the attribute completedReports.  
    /// The value may be <c>DBNull.Value</c>.
    /// </summary>
    public virtual int CompletedReports
    {
      get
      {
        return (int)(GetRowValue<int>("CompletedReports", false));
      }
    }

    /// <summary>Gets a value for the attribute completedReports.</summary>
    /// <value>The value, or <c>null</c> if it is <c>DBNull.Value</c>.</value>
    public virtual int? CompletedReportsNull
    {
      get
      {
        object value;
        return EntityObjectLockExtension.PerformUsingReadLock<int?>
             (Context.EntityObjectLock, emap.TableName, 
                delegate {
                value = Row["CompletedReports"];
                return (value == DBNull.Value) ? null : (int?)CompletedReports; 
             } );
      }
    }

    /// <summary>
    /// Gets a value for the attribute generationError.  
    /// The value may be <c>DBNull.Value</c>.
    /// </summary>
    public virtual int GenerationError
    {
      get
      {
        return (int)(GetRowValue<int>("GenerationError", false));
      }
    }

    /// <summary>Gets a value for the attribute generationError.</summary>
    /// <value>The value, or <c>null</c> if it is <c>DBNull.Value</c>.</value>
    public virtual int? GenerationErrorNull
    {
      get
      {
        object value;
        return EntityObjectLockExtension.PerformUsingReadLock<int?>
             (Context.EntityObjectLock, emap.TableName, 
                delegate {
                value = Row["GenerationError"];
                return (value == DBNull.Value) ? null : (int?)GenerationError; 
             } );
      }
    }

    #region < Internal methods >
    /// <summary>
    /// Implements <see cref="EntityObject{EntityObjectType}.IsDBNullValue"/>.
    /// </summary>
    public override bool IsDBNullValue(string propName)
    {
      // Unknown property names return false rather than throwing.
      return EntityObjectLockExtension.PerformUsingReadLock<bool>
           (Context.EntityObjectLock, emap.TableName, 
              delegate {
              return (
                (propName == "DocumentBatchUid") ?
                  Row["DocumentBatchUid"] == DBNull.Value :
                (propName == "Description") ?
                  Row["Description"] == DBNull.Value :
                (propName == "BatchType") ?
                  Row["BatchType"] == DBNull.Value :
                (propName == "TotalPatients") ?
                  Row["TotalPatients"] == DBNull.Value :
                (propName == "CompletedReports") ?
                  Row["CompletedReports"] == DBNull.Value :
                (propName == "GenerationError") ?
                  Row["GenerationError"] == DBNull.Value :
                false);
           } );
    }

    /// <summary>See <see cref="EntityObject{EntityObjectType}.IsComplete"/>.</summary>
    public override bool IsComplete
    {
      get
      {
        // Only the key is required for completeness, matching IsRequired in the map.
        return
          (( Row["DocumentBatchUid"] != DBNull.Value ) &&
          true);
      }
    }

    #endregion

    #region < Private code >

    /// <summary>See <see cref="EntityObject{EntityObjectType}.GetProperty"/>.</summary>
    public override object GetProperty(string propName)
    {
      // Nullable columns return null for DBNull before the typed getter runs, so callers get null
      // and not a cast failure.
      switch (propName) {
        case "DocumentBatchUid":
          return DocumentBatchUid;
        case "Description":
          if (Row["Description"] == DBNull.Value) return null;
          return Description;
        case "BatchType":
          if (Row["BatchType"] == DBNull.Value) return null;
          return BatchType;
        case "TotalPatients":
          if (Row["TotalPatients"] == DBNull.Value) return null;
          return TotalPatients;
        case "CompletedReports":
          if (Row["CompletedReports"] == DBNull.Value) return null;
          return CompletedReports;
        case "GenerationError":
          if (Row["GenerationError"] == DBNull.Value) return null;
          return GenerationError;
      }
      return base.GetProperty(propName);
    }


    #endregion

  }


}
