/*
 * Shows message counts for one or more selected message filters in an embedded browser page. The
 * selected filters' Guids and names are kept, joined by ';', in the "filteruid" and "value"
 * attributes of a Filter element in xmlData. The constructor restores the Guids into a
 * multi-select find control, and a selection change rewrites both attributes and refreshes.
 * RefreshData asks the server asynchronously for GetMessageViewCounts and keeps the returned
 * string in xml, which the Xml property exposes. Filter update subscriptions are added in
 * ActivateDesktop and removed in DeactivateDesktop and Dispose.
 */
#region USING DIRECTIVES

using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml;

using cyviRix.Framework.Context;
using cyviRix.Framework.Service;
using cyviRix.FrameworkBO.Util;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit;
using cyviRix.Prm.Client.UI.Print;

using Neo.Core;
using Ionic.Zip;

#endregion

#region NAMESPACE

namespace cyviRix.Prm.Client.UI.Desktop
{
    #region CLASS CONTROLDESKTOPMESSAGECOUNT

    /// <summary>
    /// Control for browser desktop MessageCount
    /// </summary>
    public class ControlDesktopMessageCount : ControlDesktopBrowser
    {
        private PrmLabel _labelMessageFilter;
        /// <summary>
        /// Multi-select find control over ListFilter rows. Its SelectedItems supply the Guids sent
        /// to the server.
        /// </summary>
        private FindTextControl _findTextMessageFilter;
        private System.ComponentModel.IContainer components;

        protected FormDesktop formDesktop;
        /// <summary>
        /// Last result string from the server. It is set to empty when no filter is selected and
        /// left unchanged when the server call fails.
        /// </summary>
        protected string xml;

        #region CONSTRUCTOR

        public ControlDesktopMessageCount(Form parentForm, string data, int refreshInterval)
            : base(parentForm, data, refreshInterval)
        {

            // Must run first, because the find control configured below is created here.
            InitializeComponent();

            formDesktop = parentForm as FormDesktop;

            if (formDesktop == null)
            {
                throw new ApplicationException("The parent form must be of type FormDesktop, it was " + parentForm.GetType().Name);
            }

            // Inherited setting given the sort list name for this desktop.
            sortListType = "DesktopMessagesSort";

            _findTextMessageFilter.FindDBAccess.SetObjectContext(this.ObjectContext);
            _findTextMessageFilter.ControlContext.Add("Type", "ControlMessageCenterFilter", false, false);
            _findTextMessageFilter.ControlContext.Add("UserPRMUid", PrmApplication.RuntimeContext.CurrentUserGuid);

            XmlElement xmlElement = (XmlElement)xmlData.SelectSingleNode("//Filter");
            if (xmlElement != null)
            {
                string filterUid = xmlElement.GetAttribute("filteruid");
                if (!string.IsNullOrEmpty(filterUid))
                {
                    // Splits the saved list: "g1;g2" gives two Guids, which are all loaded into
                    // the multi-select control. A malformed part makes new Guid throw.
                    string[] arrguid = filterUid.Split(';');
                    Guid[] arrlistguid = new Guid[arrguid.Length];
                    for (int i = 0; i < arrguid.Length; i++)
                    {
                        arrlistguid[i] = new Guid(arrguid[i]);
                    }
                    _findTextMessageFilter.LoadData(arrlistguid);
                }
            }
        } 

        #endregion

        #region DISPOSE

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }

                //unsubscribing message filter 
                PrmApplication.ApplicationContext.ApplicationNotificationFactory.UnSubscribeBusinessObjectUpdated(typeof(ListFilter), this);
            }

            base.Dispose(disposing);
        }

        #endregion

        #region INITIALIZECOMPONENTS

        private void InitializeComponent()
        {
            this._labelMessageFilter = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._findTextMessageFilter = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._findTextMessageFilter)).BeginInit();
            this.SuspendLayout();
            // 
            // _webBrowser
            // 
            this._webBrowser.Size = new System.Drawing.Size(390, 238);
            // 
            // splitContainer
            // 
            this.splitContainer.Panel1.Controls.Add(this._findTextMessageFilter);
            this.splitContainer.Panel1.Controls.Add(this._labelMessageFilter);
            this.splitContainer.SplitterDistance = 24;
            // 
            // _labelMessageFilter
            // 
            this._labelMessageFilter.AutoSize = true;
            this._labelMessageFilter.Location = new System.Drawing.Point(0, 0);
            this._labelMessageFilter.Name = "_labelMessageFilter";
            this._labelMessageFilter.Size = new System.Drawing.Size(111, 17);
            this._labelMessageFilter.TabIndex = 0;
            this._labelMessageFilter.TabStop = true;
            this._labelMessageFilter.Text = "Message Center";
            this._labelMessageFilter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _findTextMessageFilter
            // 
            this._findTextMessageFilter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._findTextMessageFilter.BackColor = System.Drawing.SystemColors.Window;
            this._findTextMessageFilter.FindTableName = "ListFilter";
            this._findTextMessageFilter.Label = this._labelMessageFilter;
            this._findTextMessageFilter.Location = new System.Drawing.Point(117, 0);
            this._findTextMessageFilter.MultiSelect = true;
            this._findTextMessageFilter.Name = "_findTextMessageFilter";
            this._findTextMessageFilter.Size = new System.Drawing.Size(270, 20);
            this._findTextMessageFilter.TabIndex = 1;
            this._findTextMessageFilter.ToolTipText = "";
            this._findTextMessageFilter.SelectionChanged += new System.EventHandler(this._findTextMessageFilter_SelectionChanged);
            // 
            // ControlDesktopMessageCount
            // 
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Name = "ControlDesktopMessageCount";
            this.WebUrl = "http://local/Desktop/MessageCount.html";
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel1.PerformLayout();
            this.splitContainer.Panel2.ResumeLayout(false);
            this.splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._findTextMessageFilter)).EndInit();
            this.ResumeLayout(false);

        } 

        #endregion

        /// <summary>
        /// Reads MessageHTMLPrint from the page's script handler by reflection and prints it under
        /// a heading with the selected filter text.
        /// </summary>
        public override void PrintData()
        {
            // Get Printable HTML from Message Count Browser
            object obj = _webBrowser.CSharpExternalHandler.getExternalHandler("MessageCount");
            DispatchWrapper dw1 = (DispatchWrapper)obj;
            object o = dw1.WrappedObject;
            Type t = o.GetType();
            PropertyInfo pi = t.GetProperty("MessageHTMLPrint");
            string htmlDocument = @"<H3>Message Center: " + _findTextMessageFilter.Text + "</H3>" + (string)pi.GetValue(o, null);

            // Print the browser content with the right HTML
            PrintHtml printHtml = new PrintHtml();
            printHtml.PrintHtmlString(htmlDocument, false);
        }

        /// <summary>
        /// Declared async void, so the caller does not wait. The part after the await, including
        /// base.RefreshData, runs when the server replies.
        /// </summary>
        protected override async void RefreshData(IDesktopControl_RefreshReasons refreshReasons)
        {
            if (_findTextMessageFilter.SelectedGuid == Guid.Empty)
            {
                xml = String.Empty;
            }
            else
            {
                try
                {
                    // Copies the GuidKey of every selected filter in selection order, so two
                    // selections give a two-element array.
                    Guid[] listguid = new Guid[_findTextMessageFilter.SelectedItems.Count];
                    int operation;

                    for (int i = 0; i < listguid.Length; i++)
                    {
                        listguid[i] = _findTextMessageFilter.SelectedItems.Item(i).GuidKey;
                    }
                    // Passed unchanged as the third argument of GetMessageViewCounts.
                    operation = 5;

                    xml = await SyncTaskManagerClient.StartSyncTaskWithMethodAsync<string>(((IPRMServerPairContext)PrmApplication.RuntimeContext).Server, typeof(MessageFilter), "GetMessageViewCounts", new object[] { listguid, PrmApplication.RuntimeContext.CurrentUserGuid, operation });
                }
                catch (Exception Ex)
                {
                    // A failure is wrapped and shown, xml keeps its earlier value, and the base
                    // refresh still runs.
                    ExceptionUI.FilteredDisplayException(new Exception("DesktopMessageCount Refresh ", Ex));
                }
            }

            base.RefreshData(refreshReasons);
        }

        private void _findTextMessageFilter_SelectionChanged(object sender, EventArgs e)
        {
            XmlElement xmlElement = (XmlElement)this.xmlData.SelectSingleNode("//Filter");
            if (xmlElement == null)
            {
                xmlElement = this.xmlData.CreateElement("Filter");
                this.xmlData.DocumentElement.AppendChild(xmlElement);
            }
            string guidvalue = string.Empty;
            string filtervalue = string.Empty;
            // Builds both lists with ';' between entries only: items A and B give "guidA;guidB"
            // and "nameA;nameB". With no selection both attributes become empty.
            for (int i = 0; i < _findTextMessageFilter.SelectedItems.Count; i++)
            {
                if (i > 0)
                {
                    guidvalue += ";";
                    filtervalue += ";";
                }
                guidvalue += _findTextMessageFilter.SelectedItems.Item(i).GuidKey.ToString();
                filtervalue += _findTextMessageFilter.SelectedItems.Item(i).Name;
            }
            xmlElement.SetAttribute("filteruid", guidvalue);
            xmlElement.SetAttribute("value", filtervalue);

            base.RefreshDisplay(IDesktopControl_RefreshReasons.Manual);
        }

        #region SUBSCRIPTIONS

        private void FilterUpdated(Type businessObject, Guid uid, params object[] parms)
        {
            // Refreshes the counts when a subscribed filter changes, so they follow its new
            // definition.
            base.RefreshDisplay(IDesktopControl_RefreshReasons.Manual);
        }

        public override void ActivateDesktop()
        {
            // Subscribes to the filters selected when the desktop is activated. Filters selected
            // later are not added here until the next activation.
            PrmApplication.ApplicationContext.ApplicationNotificationFactory.SubscribeBusinessObjectUpdated(typeof(ListFilter),
                new BusinessObjectUpdated(FilterUpdated), this._findTextMessageFilter.SelectedItems);

            base.ActivateDesktop();
        }

        public override void DeactivateDesktop()
        {
            PrmApplication.ApplicationContext.ApplicationNotificationFactory.UnSubscribeBusinessObjectUpdated(typeof(ListFilter), this);
            base.DeactivateDesktop();
        }

        #endregion

        #region PUBLIC PROPERTIES

        /// <summary>
        /// Read-only view of the last server result. It is empty when no filter is selected.
        /// </summary>
        public string Xml
        {
            get { return xml; }
        }

        #endregion
    } // END CLASS CONTROLDESKTOPMESSAGECOUNT

    #endregion
}

#endregion
