using System;
using Neo.Framework;
using Neo.Core;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using System.CodeDom.Compiler;

namespace cyviRix.Prm.BusinessObject
{
  /// <summary>
  /// Base class for <see cref="ViewFindDpnAndUdt"/>.
  /// It is recommended that class <see cref="ViewFindDpnAndUdt">ViewFindDpnAndUdt</see>
  /// is used instead of this class.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class ViewFindDpnAndUdtBase : EntityObject<ViewFindDpnAndUdt>
  {
    /// <summary>
    /// Constructs a new object with the specified data and in the specified context.
    /// </summary>
    /// <remarks>This method is expected to be used only when a new object is created
    /// as a result from a database read.
    /// </remarks>
    /// <param name="aRow">The data.</param>
    /// <param name="aContext">The context where the object lives.</param>
    public ViewFindDpnAndUdtBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
	{
  // This empty if statement is to avoid a compiler warning
      if (IsCreated) { }
    }

    /// <summary>
    /// Gets a value for the attribute uId.  
    /// The value may be <c>DBNull.Value</c>.
    /// </summary>
    public virtual System.Guid UId
    {
      get
      {
        // The key column is read without the null guard that the GetProperty cases use.
        return (Guid)(GetRowValue<System.Guid>("UId", false));
      }
    }

    /// <summary>
    /// Gets a value for the attribute externalID.  
    /// The value may be <c>DBNull.Value</c>.
    /// </summary>
    public virtual string ExternalID
    {
      get
      {
        return (string)(GetRowValue<string>("ExternalID", false));
      }
    }

    /// <summary>
    /// Gets a value for the attribute name.  
    /// The value may be <c>DBNull.Value</c>.
    /// </summary>
    public virtual string Name
    {
      get
      {
        // The second argument is true here, as for every column that IsComplete requires; it is
        // false for ExternalID and Notes.
        return (string)(GetRowValue<string>("Name", true));
      }
    }

    /// <summary>
    /// Gets a value for the attribute inactive.  
    /// The value may be <c>DBNull.Value</c>.
    /// </summary>
    public virtual bool Inactive
    {
      get
      {
        // There is no nullable variant for this column; check IsDBNullValue first if the row may
        // hold DBNull.
        return (bool)(GetRowValue<bool>("Inactive", true));
      }
    }

    /// <summary>
    /// Gets a value for the attribute userDefined.  
    /// The value may be <c>DBNull.Value</c>.
    /// </summary>
    public virtual short UserDefined
    {
      get
      {
        // Stored as short, not bool, so values other than 0 and 1 pass through unchanged.
        return (short)(GetRowValue<short>("UserDefined", true));
      }
    }

    /// <summary>
    /// Gets a value for the attribute notes.  
    /// The value may be <c>DBNull.Value</c>.
    /// </summary>
    public virtual string Notes
    {
      get
      {
        return (string)(GetRowValue<string>("Notes", false));
      }
    }

    /// <summary>
    /// Gets a value for the attribute foreignKeyIndex.  
    /// The value may be <c>DBNull.Value</c>.
    /// </summary>
    public virtual int ForeignKeyIndex
    {
      get
      {
        return (int)(GetRowValue<int>("ForeignKeyIndex", true));
      }
    }

    /// <summary>
    /// Gets a value for the attribute dpnType.  
    /// The value may be <c>DBNull.Value</c>.
    /// </summary>
    public virtual string DpnType
    {
      get
      {
        return (string)(GetRowValue<string>("DpnType", true));
      }
    }

    #region < Internal methods >
    /// <summary>
    /// Implements <see cref="EntityObject{EntityObjectType}.IsDBNullValue"/>.
    /// </summary>
    public override bool IsDBNullValue(string propName)
    {
      // The property name comparison and row read run under one read lock; unknown names return
      // false.
      return EntityObjectLockExtension.PerformUsingReadLock<bool>
           (Context.EntityObjectLock, emap.TableName, 
              delegate {
              return (
                (propName == "UId") ?
                  Row["UId"] == DBNull.Value :
                (propName == "ExternalID") ?
                  Row["ExternalID"] == DBNull.Value :
                (propName == "Name") ?
                  Row["Name"] == DBNull.Value :
                (propName == "Inactive") ?
                  Row["Inactive"] == DBNull.Value :
                (propName == "UserDefined") ?
                  Row["UserDefined"] == DBNull.Value :
                (propName == "Notes") ?
                  Row["Notes"] == DBNull.Value :
                (propName == "ForeignKeyIndex") ?
                  Row["ForeignKeyIndex"] == DBNull.Value :
                (propName == "DpnType") ?
                  Row["DpnType"] == DBNull.Value :
                false);
           } );
    }

    /// <summary>See <see cref="EntityObject{EntityObjectType}.IsComplete"/>.</summary>
    public override bool IsComplete
    {
      get
      {
        // Six of the eight columns must be non-null; only ExternalID and Notes may be missing.
        return
                    ( Row["UId"] != DBNull.Value ) &&
          ( Row["Name"] != DBNull.Value ) &&
          ( Row["Inactive"] != DBNull.Value ) &&
          ( Row["UserDefined"] != DBNull.Value ) &&
          ( Row["ForeignKeyIndex"] != DBNull.Value ) &&
          ( Row["DpnType"] != DBNull.Value ) &&
          true;
      }
    }

    #endregion

    #region < Private code >

    /// <summary>See <see cref="EntityObject{EntityObjectType}.GetProperty"/>.</summary>
    public override object GetProperty(string propName)
    {
      // A DBNull column yields null here, even for value types such as Inactive and
      // ForeignKeyIndex, which are boxed otherwise.
      switch (propName) {
        case "UId":
          return UId;
        case "ExternalID":
          if (Row["ExternalID"] == DBNull.Value) return null;
          return ExternalID;
        case "Name":
          if (Row["Name"] == DBNull.Value) return null;
          return Name;
        case "Inactive":
          if (Row["Inactive"] == DBNull.Value) return null;
          return Inactive;
        case "UserDefined":
          if (Row["UserDefined"] == DBNull.Value) return null;
          return UserDefined;
        case "Notes":
          if (Row["Notes"] == DBNull.Value) return null;
          return Notes;
        case "ForeignKeyIndex":
          if (Row["ForeignKeyIndex"] == DBNull.Value) return null;
          return ForeignKeyIndex;
        case "DpnType":
          if (Row["DpnType"] == DBNull.Value) return null;
          return DpnType;
      }
      return base.GetProperty(propName);
    }


    #endregion

  }


}
