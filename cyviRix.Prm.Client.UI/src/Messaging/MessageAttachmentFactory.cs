/*
 * Supplies the UI pieces for attachment-type messages. The edit control is a
 * ControlMessageAttachment. The update pages add an Attachments tab holding a
 * ControlMessageAttachmentPage when the message has attachment-group relations. Content and detail
 * text come straight from the message header, and deletion calls the message's own Delete.
 */
using System;
using System.Collections.Generic;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.Messaging;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UtilityLibrary;
using Message = cyviRix.Prm.BusinessObject.Message;

namespace cyviRix.Prm.Client.UI.Messaging
{
    public class MessageAttachmentFactory : IMessageImplementationFactory
    {

        private ListMessageType oMessageType;

        public MessageAttachmentFactory(ListMessageType oType)
        {
            oMessageType = oType;
        }

        #region IMessageImplementationFactory Members

        public IMessageImpl CreateObject(Neo.Core.ObjectContext context, Guid pk)
        {
            // No type-specific implementation object is built for attachment messages; callers
            // receive null.
            return null;
        }

        public void DeleteObject(Message m)
        {
            m.Delete();
        }

        public object GetEditControl(Message m)
        {
            return new ControlMessageAttachment();
        }

        public System.Collections.IList GetMesageUpdatePages(Message m)
        {
            // The list is empty rather than null when there are no attachment-group relations, so
            // callers can iterate it in either case.
            var list = new System.Collections.ArrayList();

            if ((m.RelAttachmentGroupMessage.Count > 0))
            {
                // The page is created without a data object; it loads attachments only when
                // InitDOControl is later called on it.
                ControlMessageAttachmentPage ctrl = new ControlMessageAttachmentPage();
                PrmTabPage page = new PrmTabPage();
                page.Name = "_tabPageAttachment";
                page.Text = "Attachments";

                ctrl.Dock = DockStyle.Fill;
                page.Controls.Add(ctrl);

                list.Add(page);
            }
            return list;
        }

        public string GetMessageContent(IMessage m)
        {
            // For a struck-out message this header holds the prefixed text written by
            // ControlMessageAttachment.
            return m.Header;
        }

        public string GetMessageDetail(IMessage m)
        {
            return m.Header;
        }

        public Neo.Core.IEntityObject GetMessageTypeEO(IMessage m)
        {
            return null;
        }

        public IMessageImpl GetMessageTypeObject(IMessage m)
        {
            return null;
        }
        #endregion
    }
}
