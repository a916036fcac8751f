/*
 * Displays a system notification message in an embedded web browser. InitDOControl casts the bound
 * entity to the notification message type and disables the whole control once the message is
 * completed. LoadData then turns the notification payload into HTML according to its notification
 * type and loads it into the browser before running the base load. SaveData adds nothing to the
 * base behavior.
 */
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Message = cyviRix.Prm.BusinessObject.Message;

namespace cyviRix.Prm.Client.UI.Messaging.MessageSystemNotification
{
    /// <inheritdoc />
    /// <summary>
    /// Summary description for ControlEditMessageSystemNotification.
    /// </summary>
    public class ControlEditMessageSystemNotification : PrmDOUserControl
    {
        private cyviRix.Prm.WebBrowser.PrmWebBrowser prmWebBrowserNotification;

        /// <summary>
        /// Set in InitDOControl and read by LoadData, so LoadData must not run before
        /// InitDOControl.
        /// </summary>
        private Message_System_Notification _message;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        public ControlEditMessageSystemNotification()
        {
            InitializeComponent();
        }

        public override void InitDOControl(PrmDataObject dataObject)
        {
            base.InitDOControl(dataObject);
            _message = ((Message)dataObject.EO).Cast<Message_System_Notification>();
            // Disabling the user control also disables its child controls, so a completed message
            // cannot be interacted with.
            if (_message.IsMessageCompleted)
                Enabled = false;
        }

        public override void LoadData()
        {
            // Notification types not matched below keep this raw payload and are loaded unchanged.
            string notificationData = _message.MessageDataXML.Notification;
            switch (_message.MessageDataXML.NotificationType)
            {
                case MessageSystemNotificationData.NotificationTypeEnum.text:
                    // The text is HTML-encoded so that markup characters show literally. "\r\n" is
                    // replaced first so each Windows line ending yields one break: "a\r\nb"
                    // becomes "a<br/>b". Replacing "\n" first would leave "\r<br/>", and that
                    // would then turn into two breaks.
                    notificationData = "<html><body>" + System.Web.HttpUtility.HtmlEncode(notificationData).Replace("\r\n", "<br/>").Replace("\n", "<br/>").Replace("\r", "<br/>") + "</body></head>";
                    break;
                case MessageSystemNotificationData.NotificationTypeEnum.html:
                    // The payload for this type is passed through the RTF-to-HTML converter before
                    // it is wrapped in the page body.
                    notificationData = "<html><body>" + Framework.RTF.RTF.Rtf2html(notificationData) + "</body></head>";
                    break;
            }
            prmWebBrowserNotification.LoadHtml(notificationData, true);
            base.LoadData();
        }

        /// <summary>
        /// Delegates entirely to the base save, because the browser view holds no editable data.
        /// </summary>
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            return base.SaveData(bBypassRequiredCheck);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            prmWebBrowserNotification = new cyviRix.Prm.WebBrowser.PrmWebBrowser();
            SuspendLayout();
            // 
            // prmWebBrowserNotification
            // 
            prmWebBrowserNotification.AutoSize = true;
            prmWebBrowserNotification.Dock = DockStyle.Fill;
            prmWebBrowserNotification.Location = new System.Drawing.Point(0, 0);
            prmWebBrowserNotification.Name = "prmWebBrowserNotification";
            prmWebBrowserNotification.Size = new System.Drawing.Size(700, 204);
            prmWebBrowserNotification.TabIndex = 0;
            // 
            // ControlEditMessageSystemNotification
            // 
            Controls.Add(prmWebBrowserNotification);
            Name = "ControlEditMessageSystemNotification";
            Size = new System.Drawing.Size(700, 204);
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion



    }
}
