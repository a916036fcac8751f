/*
 * Builds a task message inside one object context. It creates a Message_Task, then a MessageTask
 * detail keyed by the same MessageUid, then one MessageUser row for each addressed user or group.
 */
using System;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
  public partial class MessageTask
  {
    /// <summary>
    /// Creates a task message (as VisitProcedure.CreateUserMessage does) addressed to the given users
    /// and user groups; null lists address nobody. The caller saves the context.
    /// </summary>
    public static MessageTask NewTaskMessage(ObjectContext objectContext, Guid[] userUids, Guid[] userGroupUids, string subject, string body, Guid messageSubTypeUid, Guid urgencyUid)
    {
      Message_Task message_Task = objectContext.CreateObject<Message_Task>();
      message_Task.MessageSubTypeUid = messageSubTypeUid;
      message_Task.Header = subject;
      message_Task.MessageUrgencyUid = urgencyUid;
      message_Task.MessageDataXML.MessageBodyHtml = body;

      // The detail is created with the message's own Uid as its key, which is what links the two
      // rows.
      MessageTask messageTask = new MessageTaskFactory(objectContext).CreateObject(message_Task.MessageUid);
      // Setting Note also replaces the Header set above with this combined text, cut to the Header
      // column size, unless it begins as RTF.
      messageTask.Note = subject + "\n" + body;

      MessageUserFactory messageUserFactory = new MessageUserFactory(objectContext);
      foreach (Guid userUid in userUids ?? new Guid[0])
      {
        MessageUser messageUser = messageUserFactory.CreateObject();
        messageUser.MessageUid = message_Task.MessageUid;
        messageUser.UserUid = userUid;
      }
      // Group entries set UserGroupUid instead of UserUid, so one message can address both
      // individuals and groups.
      foreach (Guid userGroupUid in userGroupUids ?? new Guid[0])
      {
        MessageUser messageUser = messageUserFactory.CreateObject();
        messageUser.MessageUid = message_Task.MessageUid;
        messageUser.UserGroupUid = userGroupUid;
      }
      return messageTask;
    }
  }
}
