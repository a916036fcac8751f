/*
 * Treats a message user row as either a user or a user group. isUser is true when UserUid is not
 * null, and CoalesceUserUidUserGroupUid returns the matching uid. GetProperty exposes both
 * computed values by name and passes other names to the base lookup.
 */
using System;

namespace cyviRix.Prm.BusinessObject
{
  public class MessageUser : MessageUserBase
  {
    public Guid CoalesceUserUidUserGroupUid
    {
      get
      {
        return this.isUser ? this.UserUid : this.UserGroupUid;
      }
    }

    public bool isUser
    {
      get
      {
        return !this.IsDBNullValue("UserUid");
      }
    }

    public override object GetProperty(string propName)
    {
      if (propName == "CoalesceUserUidUserGroupUid")
      {
        return this.CoalesceUserUidUserGroupUid;
      }
      else if (propName == "isUser")
      {
        return this.isUser;
      }
      else
      {
        return base.GetProperty(propName);
      }
    }

    public MessageUser(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
    {
    }
  }
}
