/*
 * A tab-page control that shows the attachment group linked to a message. Binding a data object
 * triggers the load, which takes the message from the data object. If the message has any
 * attachment-group relation, the load points the viewer at the first one's group, fetches it from
 * the application server and initializes the viewer with the result. A message without relations
 * leaves the viewer empty.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Core;
using Neo.Framework;
using cyviRix.Prm.Client.UI.Attachments;
using Message = cyviRix.Prm.BusinessObject.Message;

namespace cyviRix.Prm.Client.UI.Messaging
{
    public partial class ControlMessageAttachmentPage : cyviRix.Prm.Client.UI.BaseControls.PrmDOUserControl
    {
        private ControlAttachmentViewer controlAttachmentViewer;


        public ControlMessageAttachmentPage()
        {
            InitializeComponent();
        }

        public override void InitDOControl(PrmDataObject dataObject)
        {
            base.InitDOControl(dataObject);

            LoadAttachment();
        }

        #region Method
        protected void LoadAttachment()
        {
            Message message = DataObject.GO as Message;
            ObjectContext ctx = message.Context;
            if (message.RelAttachmentGroupMessage.Count > 0)
            {
                controlAttachmentViewer.AttachControlsToForm(ParentForm);
                // Only the first relation is used; any further attachment groups on the message
                // are not shown.
                controlAttachmentViewer.LoadAttachment(ControlAttachmentViewer.LoadUidType.RelAttachmentGroup,
                    message.RelAttachmentGroupMessage[0].RelAttachmentGroupUid);

                object attachment;
                // The out value is cast with as, so a result that is not an IEntityObject reaches
                // InitEntityObject as null.
                controlAttachmentViewer.LoadDataFromAppServer(message.Context, out attachment);
                controlAttachmentViewer.InitEntityObject(attachment as IEntityObject);
            }
        }
        #endregion

        #region Event Handler

        private void _controlEditGraphicNote_ImageChanged(object sender, EventArgs e)
        {
            // Reports an image change as a modification of this control.
            OnModifiedChanged(EventArgs.Empty);
        }

        #endregion
    }
}
