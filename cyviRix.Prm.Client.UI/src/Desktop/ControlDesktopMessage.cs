/*
 * Shows the user's messages in an embedded web page, filtered by a message-center filter picked in
 * a find box above it. The constructor restores the saved filter from the control's XML settings,
 * and changing the selection writes it back and triggers a refresh. RefreshData asks the server to
 * build the message view for the filter and current user, then loads the ViewMessageFilter rows in
 * the chosen sort order. A filter-search failure is kept and rethrown from EntityList rather than
 * shown as a dialog. ActivateDesktop and DeactivateDesktop subscribe and unsubscribe to Message
 * and ListFilter updates, which trigger further refreshes.
 */
using System;
using System.Xml;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections;
using System.Runtime.InteropServices;

using cyviRix.FrameworkBO.Util;

using cyviRix.Framework.Exceptions;
using cyviRix.Framework.Service;
using cyviRix.Framework.Util;

using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.Messaging;
using cyviRix.Prm.Client.UI.Print;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.Mobile.RoutingClasses.AttachmentApproval;

using Neo.Core;
using Message = cyviRix.Prm.BusinessObject.Message;

namespace cyviRix.Prm.Client.UI.Desktop
{
	public class ControlDesktopMessage : ControlDesktopBrowser
	{
		private PrmLinkLabel _labelMessageFilter;
		private FindTextControl _findTextMessageFilter;

		private System.ComponentModel.IContainer components;
        protected FormDesktop formDesktop = null;
        /// <summary>
        /// Set when the last refresh failed with a filter-search error; EntityList rethrows it, and
        /// each RefreshData clears it first.
        /// </summary>
        protected FilterSearchException filterSearchException = null;
        /// <summary>
        /// Used only to expose its workflow flag through
        /// IsPatientDashboardAttachmentApprovalWorkflowEnabled.
        /// </summary>
        private AttachmentApprovalMessageFilterUtility _attachmentApprovalFilterUtility = new AttachmentApprovalMessageFilterUtility();

		public ControlDesktopMessage(Form parentForm, string data, int refreshInterval) : base(parentForm, data, refreshInterval)
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
            // Key under which this control's list sort settings are stored.
            sortListType = "DesktopMessagesSort";
            // Any parent other than a FormDesktop is rejected.
            formDesktop = parentForm as FormDesktop;
            if (formDesktop == null)
            {
                throw new ApplicationException("The parent form must be of type FormDesktop, it was " + parentForm.GetType().Name);
            }

            _findTextMessageFilter.FindDBAccess.SetObjectContext(ObjectContext);
            // Limits the find box to ControlMessageCenterFilter lists owned by the current user.
            _findTextMessageFilter.ControlContext.Add("Type", "ControlMessageCenterFilter", false, false);
            _findTextMessageFilter.ControlContext.Add("UserPRMUid", PrmApplication.RuntimeContext.CurrentUserGuid);

			// The saved "filteruid" attribute may hold several GUIDs separated by ';', so "a;b"
			// loads two items into the find box.
			XmlElement messageElement = (XmlElement)xmlData.SelectSingleNode("//Filter");

			if (messageElement != null)
			{
				string id = messageElement.GetAttribute("filteruid");

                if (!string.IsNullOrEmpty(id))
                {
                    _findTextMessageFilter.LoadData(StringLib.ToGuidArray(id, ';'));
				}
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}

                // Drops both subscriptions made in ActivateDesktop, so no update callback reaches
                // a disposed control.
                PrmApplication.ApplicationContext.ApplicationNotificationFactory.UnSubscribeBusinessObjectUpdated(typeof(ListFilter), this);
                PrmApplication.ApplicationContext.ApplicationNotificationFactory.UnSubscribeBusinessObjectUpdated(typeof(Message), this);
			}

			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this._labelMessageFilter = new cyviRix.Prm.Client.UI.BaseControls.PrmLinkLabel(this.components);
            this._findTextMessageFilter = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._findTextMessageFilter)).BeginInit();
            this.SuspendLayout();
            // 
            // _webBrowser
            // 
            this._webBrowser.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this._webBrowser.Size = new System.Drawing.Size(250, 180);
            // 
            // splitContainer
            // 
            this.splitContainer.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.Controls.Add(this._findTextMessageFilter);
            this.splitContainer.Panel1.Controls.Add(this._labelMessageFilter);
            this.splitContainer.Panel1MinSize = 30;
            this.splitContainer.Size = new System.Drawing.Size(250, 216);
            this.splitContainer.SplitterDistance = 30;
            this.splitContainer.SplitterWidth = 6;
            // 
            // _labelMessageFilter
            // 
            this._labelMessageFilter.AutoSize = true;
            this._labelMessageFilter.Location = new System.Drawing.Point(1, 3);
            this._labelMessageFilter.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this._labelMessageFilter.Name = "_labelMessageFilter";
            this._labelMessageFilter.Size = new System.Drawing.Size(84, 13);
            this._labelMessageFilter.TabIndex = 0;
            this._labelMessageFilter.TabStop = true;
            this._labelMessageFilter.Text = "Message Center";
            this._labelMessageFilter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._labelMessageFilter.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this._labelMessageFilter_LinkClicked);
            // 
            // _findTextMessageFilter
            // 
            this._findTextMessageFilter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._findTextMessageFilter.BackColor = System.Drawing.SystemColors.Window;
            this._findTextMessageFilter.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._findTextMessageFilter.DisplayOrderColumn = null;
            this._findTextMessageFilter.FindTableName = "ListFilter";
            this._findTextMessageFilter.Label = this._labelMessageFilter;
            this._findTextMessageFilter.Location = new System.Drawing.Point(94, 2);
            this._findTextMessageFilter.Name = "_findTextMessageFilter";
            this._findTextMessageFilter.Size = new System.Drawing.Size(150, 18);
            this._findTextMessageFilter.TabIndex = 1;
            this._findTextMessageFilter.ToolTipText = "";
            this._findTextMessageFilter.UseSelectedItemWithDictionary = true;
            this._findTextMessageFilter.SelectionChanged += new System.EventHandler(this._findTextMessageFilter_SelectionChanged);
            // 
            // ControlDesktopMessage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.Name = "ControlDesktopMessage";
            this.Size = new System.Drawing.Size(250, 216);
            this.WebUrl = "http://local/Desktop/Message.html";
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel1.PerformLayout();
            this.splitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._findTextMessageFilter)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

		public override void PrintData()
		{
			// The page registers a "Message" handler; its wrapped COM object is read through
			// reflection for its HTMLPrint property, and a heading with the filter name is added
			// before printing.
			object wrappedObject = _webBrowser.CSharpExternalHandler.getExternalHandler("Message");

			DispatchWrapper WrappedObject = (DispatchWrapper)wrappedObject;

			object realObject = WrappedObject.WrappedObject;

			System.Type type = realObject.GetType();

			System.Reflection.PropertyInfo info = type.GetProperty("HTMLPrint");

			string sHtml = "<H3>Message Center: " + _findTextMessageFilter.Text + "</H3>" + (string)info.GetValue(realObject,null);

			PrintHtml cph = new PrintHtml();
			cph.PrintHtmlString(sHtml, false);

		}

        /// <summary>
        /// The async void override returns to its caller at the first await, and the base refresh
        /// runs only after the data is loaded. With no filter selected, an empty list is shown.
        /// </summary>
        protected override async void RefreshData(cyviRix.Prm.Client.Interfaces.IDesktopControl_RefreshReasons refreshReasons)
		{
            filterSearchException = null;
			if (_findTextMessageFilter.SelectedGuid == System.Guid.Empty)
			{
                entityList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewMessageFilter>();
			}
			else
			{
                try
                {

                    // The server fills the message view for this filter and user first; the local
                    // fetch below then reads the rows it produced.
                    await SyncTaskManagerClient.GetDataFromServerAsync(PrmApplication.RuntimeContext.Server, ObjectContext, typeof(cyviRix.FrameworkBO.Util.MessageFilter), "GetMessageView", new object[] { _findTextMessageFilter.SelectedGuid, PrmApplication.RuntimeContext.CurrentUserGuid });

                    FetchSpecification fetch = new FetchSpecification(Neo.Core.ObjectContext.EntityMapFactory.GetMap(typeof(ViewMessageFilter), true));
                    // Sort precedence: a column the user picked wins, then the filter's own
                    // default sort, then ControlMessageCenterFilter.DefaultSort when the filter
                    // has none.
                    fetch.SortOrderings = ControlFilter.GetDefaultSort(_findTextMessageFilter);

                    if (!string.IsNullOrEmpty(SortColumn))
                    {
                        fetch.SortOrderings = new PropertyComparer[] { new PropertyComparer(SortColumn, SortDirection) };
                    }
                    // Should then fall back on the (new) default
                    else if (fetch.SortOrderings == null || fetch.SortOrderings.Length == 0)
                    {
                        fetch.SortOrderings = ControlMessageCenterFilter.DefaultSort;
                    }

                    entityList = await ObjectContext.GetObjectsAsync<ViewMessageFilter>(fetch);
                }
                catch (Exception e)
                {
                    // Create list of this virtual entity type so the UI will have something to fill but will display no meaningful data
                    entityList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewMessageFilter>();

                    // Filter-search errors, whether thrown directly or wrapped one level deep, are
                    // kept for EntityList to rethrow; any other error is shown to the user.
                    if (e is FilterSearchException)
                    {
                        filterSearchException = (FilterSearchException)e;
                    }
                    else if (e.InnerException is FilterSearchException)
                    {
                        filterSearchException = (FilterSearchException)e.InnerException;
                    }
                    else
                    {
                        ExceptionUI.FilteredDisplayException(new Exception("DesktopMessage Refresh ", e));
                    }
                }
			}

			// Runs after success and after failure alike, so the display is redrawn with whatever
			// list was set.
			base.RefreshData(refreshReasons);
		}

        /// <summary>
        /// Throws the stored filter-search error instead of returning rows, so the consumer reports
        /// the filter problem rather than an empty list.
        /// </summary>
        public override IList EntityList
        {
            get
            {
                if (filterSearchException != null)
                {
                    throw filterSearchException;
                }
                else
                {
                    return base.EntityList;
                }
            }
        }

        public Guid SelectedMessageFilterId
        {
            get
            {
                return _findTextMessageFilter.SelectedGuid;
            }
        }

        public bool IsPatientDashboardAttachmentApprovalWorkflowEnabled
        {
            get
            {
                return _attachmentApprovalFilterUtility.IsPatientDashboardAttachmentApprovalWorkflowEnabled;
            }
        }

		/// <summary>
		/// Creates the Filter element under the document root if it is missing, then stores the
		/// single selected GUID, which the constructor reads back.
		/// </summary>
		private void _findTextMessageFilter_SelectionChanged(object sender, EventArgs e)
		{
			XmlElement messageElement = (XmlElement)xmlData.SelectSingleNode("//Filter");

			if (messageElement == null)
			{
				messageElement = xmlData.CreateElement("Filter");
				xmlData.DocumentElement.AppendChild(messageElement);
			}

			messageElement.SetAttribute("filteruid", _findTextMessageFilter.SelectedGuid.ToString());
            RefreshDisplay(cyviRix.Prm.Client.Interfaces.IDesktopControl_RefreshReasons.Manual);

		}

		private void _labelMessageFilter_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
            // Opens the filter search form on its own thread, with the current filter preselected.
            PrmForm.StartThreadedForm("cyviRix.Prm.Client.UI.BaseControls.FormSearch", new object[] { "cyviRix.Prm.Client.UI.Messaging.ControlMessageCenterFilter", "Message Center", _findTextMessageFilter.SelectedGuid});
		}

        private void FilterUpdated(System.Type businessObject, System.Guid uid, params object[] parms)
        {
            // Re-reads the selected filter so changes to its name or criteria show before the
            // refresh.
            _findTextMessageFilter.FindDBAccess.RequerySelectedItems();
            RefreshDisplay(cyviRix.Prm.Client.Interfaces.IDesktopControl_RefreshReasons.Manual);

        }

        private void MessageUpdated(System.Type businessObject, System.Guid uid, params object[] parms)
        {
            // Make sure the message is in ViewMessageFilter
            ObjectContext.ReloadObjectFromTable("ViewMessageFilter", uid);

            RefreshDisplay(cyviRix.Prm.Client.Interfaces.IDesktopControl_RefreshReasons.Manual);
        }

        public override void ActivateDesktop()
        {
            // The ListFilter subscription is limited to the currently selected filter items.
            PrmApplication.ApplicationContext.ApplicationNotificationFactory.SubscribeBusinessObjectUpdated(typeof(Message), new BusinessObjectUpdated(MessageUpdated));

            // We're interested in any update from the view, if we subscribe to any update type here, we'll miss some events (Delete after Update)
            PrmApplication.ApplicationContext.ApplicationNotificationFactory.SubscribeBusinessObjectUpdated(typeof(ListFilter), new BusinessObjectUpdated(FilterUpdated), _findTextMessageFilter.SelectedItems);

            base.ActivateDesktop();
        }

        public override void DeactivateDesktop()
        {
            // Undoes both subscriptions from ActivateDesktop; Dispose does the same.
            PrmApplication.ApplicationContext.ApplicationNotificationFactory.UnSubscribeBusinessObjectUpdated(typeof(Message), this);
            PrmApplication.ApplicationContext.ApplicationNotificationFactory.UnSubscribeBusinessObjectUpdated(typeof(ListFilter), this);

            base.DeactivateDesktop();
        }

	}
}
