/*
 * Wraps one DataRow of the EmailStatusBlock table as a typed entity. The typed properties read and
 * write the row through GetRowValue and SetRowValue. GetProperty and SetProperty route by name to
 * those properties, turn DBNull into null and back, and hand unknown names to the base class.
 * IsDBNullValue inspects the row under the context's read lock for this table. Null string
 * assignments write DBNull under the matching write lock.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
  [ExcludeFromCodeCoverage]
  public class EmailStatusBlockBase : EntityObject<EmailStatusBlock>
  {
    public EmailStatusBlockBase(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
    {
      bool temp = IsCreated;
    }
  
    #region properties
    public virtual System.Guid EmailStatusBlockUid
    {
      get { return GetRowValue<System.Guid>("EmailStatusBlockUid", false); }
      set { SetRowValue<System.Guid>("EmailStatusBlockUid", value, true); }
    }
    public virtual string EmailAddress
    {
      get { return GetRowValue<string>("EmailAddress", true); }
      set { SetRowValue<string>("EmailAddress", value, true); }
    }
    public virtual string BlockToken
    {
      get { return GetRowValue<string>("BlockToken", true); }
      set { SetRowValue<string>("BlockToken", value, true); }
    }
    #endregion
    #region Utility methods

    /// <summary>
    /// The switch runs inside the read lock keyed by the table name. A name that is not one of the
    /// three columns returns false from the delegate instead of throwing.
    /// </summary>
    public override bool IsDBNullValue(string propName)
    {
      return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
      {
        bool isdbnull;
        switch (propName)
        {
          case "EmailStatusBlockUid":
            isdbnull = Row["EmailStatusBlockUid"] == DBNull.Value;
            break;
          case "EmailAddress":
            isdbnull = Row["EmailAddress"] == DBNull.Value;
            break;
          case "BlockToken":
            isdbnull = Row["BlockToken"] == DBNull.Value;
            break;
          default:
            return false;
        }
        return isdbnull;
      });
    }

    /// <summary>
    /// True only when none of the three columns is DBNull. This check reads Row directly, without
    /// the read lock that IsDBNullValue takes.
    /// </summary>
    public override bool IsComplete
    {
      get
      {
        return
          Row["EmailStatusBlockUid"] != DBNull.Value
          && Row["EmailAddress"] != DBNull.Value
          && Row["BlockToken"] != DBNull.Value;
      }
    }

    /// <summary>
    /// String columns holding DBNull are returned as null without calling their getters. The Guid
    /// key is always returned through its property.
    /// </summary>
    public override object GetProperty(string propName)
    {
      switch (propName)
      {
        case "EmailStatusBlockUid":
          return EmailStatusBlockUid;
        case "EmailAddress":
          return Row["EmailAddress"] != DBNull.Value ? EmailAddress : null;
        case "BlockToken":
          return Row["BlockToken"] != DBNull.Value ? BlockToken : null;
        default:
          return base.GetProperty(propName);
      }
    }

    /// <summary>
    /// A null key becomes Guid.Empty, not DBNull. A null string writes DBNull straight to the row
    /// under the write lock, bypassing the setter. Other values pass through Convert.ChangeType, so
    /// an int 42 given for "BlockToken" is stored as "42".
    /// </summary>
    public override void SetProperty(string propName, object value)
    {
      switch (propName)
      {
        case "EmailStatusBlockUid":
          EmailStatusBlockUid = value != null ? (System.Guid)Convert.ChangeType(value, typeof(System.Guid)) : System.Guid.Empty;
          break;
        case "EmailAddress":
          if(value == null)
            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
            {
              return Row["EmailAddress"] = DBNull.Value;
            });
          else
            EmailAddress = (string)Convert.ChangeType(value, typeof(string));
          break;
        case "BlockToken":
          if(value == null)
            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
            {
              return Row["BlockToken"] = DBNull.Value;
            });
          else
            BlockToken = (string)Convert.ChangeType(value, typeof(string));
          break;
        default:
          base.SetProperty(propName, value);
          break;
      }
    }
    #endregion
  }
}
