/*
 * Shows the visits picked out by a saved list filter in an embedded browser page, and keeps the
 * chosen filter in the control's xml data. The constructor builds the controls, attaches the
 * filter picker to the object context, and reloads any filter uid saved in the "Filter" node.
 * Choosing a filter writes its uid back to that node and starts a manual refresh. RefreshData asks
 * the server to load the filter's visits, fetches them sorted, and subscribes to their updates.
 * Activation subscribes the picker's selected ListFilter rows to updates, and deactivation undoes
 * it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml;

using cyviRix.Framework.Context;
using cyviRix.Framework.Service;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.BusinessObject;
using cyviRix.FrameworkBO.Util;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.Print;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.Desktop
{
    public class ControlDesktopVisitNote : ControlDesktopBrowser
    {
        /// <summary>
        /// The parent cast to FormDesktop; the constructor throws if the cast fails, so this field
        /// is non-null once construction succeeds.
        /// </summary>
        protected FormDesktop formDesktop;
        private System.ComponentModel.IContainer components;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findVisitNoteFilter;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLinkLabel labelVisitNoteFilter;
		
		
        public ControlDesktopVisitNote(Form parentForm, string data, int refreshInterval)
            : base(parentForm, data, refreshInterval)
        {
		    // This must run before the lines below, because it creates findVisitNoteFilter, which
		    // they use.
		    InitializeComponent();			 
            this.formDesktop = parentForm as FormDesktop;
            if (this.formDesktop == null)
            {
                throw new System.ApplicationException("The parent form must be of type " + typeof(FormDesktop).Name + ", it was " + parentForm.GetType().Name);
            }
		
		    findVisitNoteFilter.FindDBAccess.SetObjectContext(this.ObjectContext);
            findVisitNoteFilter.ControlContext.Add("Type", "ControlFilterVisits", false, false);
            findVisitNoteFilter.ControlContext.Add("UserPRMUid", PrmApplication.RuntimeContext.CurrentUserGuid);
		
	
            // Restore the last selection from the xml data
            XmlElement filterNode = (XmlElement)xmlData.SelectSingleNode("//Filter");
            if (filterNode != null)
            {
                string filterUidString = filterNode.GetAttribute("filteruid");
                Guid filterUid = Guid.Empty;
                // A missing or unparsable attribute leaves the picker with no selection, so the
                // first refresh builds an empty list.
                if (!string.IsNullOrEmpty(filterUidString) && Guid.TryParse(filterUidString, out filterUid))
                {
                    // Set the found control into Add new mode to select the last selection
                    findVisitNoteFilter.LoadData(filterUid);
                }
            }
        }



        public override void PrintData()
        {
           
            // The page's script object comes wrapped in a DispatchWrapper, and the cast below
            // throws if the handler is of another type.
            object externalHandler = _webBrowser.CSharpExternalHandler.getExternalHandler("VisitFilter");
            DispatchWrapper dispatchObject = (DispatchWrapper)externalHandler;
            object nativeVisitObject = dispatchObject.WrappedObject;
            

            Type t = nativeVisitObject .GetType();
            // The HTML is read from the page object's HTMLPrint property through reflection.
            System.Reflection.PropertyInfo methodInfo = t.GetProperty("HTMLPrint");


            // For a filter whose text is Open, this prints "<H3>Visit Filter: Open</H3>" followed
            // by the page's HTML.
            string htmlString = "<H3>Visit Filter: " + this.findVisitNoteFilter.Text + "</H3>" +
                 (string)methodInfo.GetValue(nativeVisitObject , null);

            PrintHtml printObject = new PrintHtml();
            printObject.PrintHtmlString(htmlString, false);
        }



        protected override void RefreshData(IDesktopControl_RefreshReasons refreshReasons)
		{
            // Refresh the contents of the EntityList based on the filters
            if (this.findVisitNoteFilter.SelectedGuid == Guid.Empty)
            {
                // With no filter chosen, the list is empty, no server call is made and no visit
                // subscription is added.
                this.entityList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewVisitFilter>();
            }
            else
            {
                // Fetch and refresh the list based on modes and sort
                SyncTaskManagerClient.GetDataFromServer(((IPRMServerPairContext)PrmApplication.RuntimeContext).Server, this.ObjectContext, 
                    typeof(VisitFilter), "GetVisitListByFilter", new object[] { this.findVisitNoteFilter.SelectedGuid, PrmApplication.RuntimeContext.CurrentUserGuid });

                FetchSpecification fetchSpecification = new FetchSpecification(Neo.Core.ObjectContext.EntityMapFactory.GetMap(typeof(ViewVisitFilter), true));
                // The picker's default sort is used when it has one; a null result falls back to
                // the visit filter's own default.
                fetchSpecification.SortOrderings = ControlFilter.GetDefaultSort(this.findVisitNoteFilter);
                
                // If DefaultSort was empty, use this
                if (fetchSpecification.SortOrderings == null)
                {
                    fetchSpecification.SortOrderings = cyviRix.Prm.Client.UI.PrmGeneralControls.Filters.ControlFilterVisits.DefaultSort;
                }

                this.entityList = this.ObjectContext.GetObjects(fetchSpecification);

                IEntityObjectList<ViewVisitFilter> visitNotes = (IEntityObjectList<ViewVisitFilter>)this.entityList;
                    
                // Subscribe to any updates to the visits
                Guid[] visitUids = new Guid[this.entityList.Count];
                for (int index = 0; index < this.entityList.Count; index++)
                {
                    visitUids[index] = visitNotes[index].VisitUid;
                }

                // After this, an update to any listed visit calls FilterUpdated, which requeries
                // the picker and refreshes the display.
                PrmApplication.ApplicationContext.ApplicationNotificationFactory.SubscribeBusinessObjectUpdated(typeof(ViewVisitFilter), FilterUpdated, visitUids);
            }

            // The base refresh runs last, so it works with the entityList set above.
            base.RefreshData(refreshReasons);
        }

        private void findVisitNoteFilter_SelectionChanged(object sender, EventArgs e)
        {
            XmlElement filterNode = (XmlElement)xmlData.SelectSingleNode("//Filter");
            // The node is created under the document element the first time a filter is chosen.
            if (filterNode == null)
            {
                // Add the entry with xml language
                filterNode = xmlData.CreateElement("Filter");
                xmlData.DocumentElement.AppendChild(filterNode);
            }

            // Update the contents of the node to refect the filter
            filterNode.SetAttribute("filteruid", findVisitNoteFilter.SelectedGuid.ToString());
            RefreshDisplay(IDesktopControl_RefreshReasons.Manual);
        }

        private void labelVisitNoteFilter_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        { 
            // Opens the search form on its own thread with the filter control type, a title and
            // the current selection.
            PrmForm.StartThreadedForm("cyviRix.Prm.Client.UI.BaseControls.FormSearch", new object[] { "cyviRix.Prm.Client.UI.PrmGeneralControls.Filters.ControlFilterVisits", "Visit Notes", this.findVisitNoteFilter.SelectedGuid });
        }

        private void FilterUpdated(Type businessObject, Guid uid, params object[] parms)
		{
            // Reload the in memory list of filters
            this.findVisitNoteFilter.FindDBAccess.RequerySelectedItems();
            RefreshDisplay(IDesktopControl_RefreshReasons.Manual);
		}

        private void VisitNoteUpdated(Type businessObject, Guid uid, params object[] parms)
		{
            this.ObjectContext.ReloadObjectFromTable("ViewVisitFilter", uid);
            RefreshDisplay(IDesktopControl_RefreshReasons.Manual);
		}




        #region ControlDesktop Overrides

        public override void ActivateDesktop()
        {
            // Subscribe to any updates to the filters
            PrmApplication.ApplicationContext.ApplicationNotificationFactory.SubscribeBusinessObjectUpdated(
                typeof(ListFilter), FilterUpdated, this.findVisitNoteFilter.SelectedItems);
            base.ActivateDesktop();
        }


        public override void DeactivateDesktop()
        {
            // Removes this control's ListFilter subscriptions, pairing with the subscription made
            // in ActivateDesktop.
            PrmApplication.ApplicationContext.ApplicationNotificationFactory.UnSubscribeBusinessObjectUpdated(
                typeof(ListFilter), this);
            base.DeactivateDesktop();
        }

        #endregion

        #region Component Designer generated code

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
            }
            base.Dispose( disposing );
        }

       
        /// <summary>
        /// Lays out the label and picker in the top panel of the split container and points the
        /// browser at the visit filter page.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.findVisitNoteFilter = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.labelVisitNoteFilter = new cyviRix.Prm.Client.UI.BaseControls.PrmLinkLabel(this.components);
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findVisitNoteFilter)).BeginInit();
            this.SuspendLayout();
            // 
            // _webBrowser
            // 
            this._webBrowser.Margin = new System.Windows.Forms.Padding(4);
            this._webBrowser.Size = new System.Drawing.Size(500, 297);
            // 
            // splitContainer
            // 
            this.splitContainer.Margin = new System.Windows.Forms.Padding(4);
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.Controls.Add(this.findVisitNoteFilter);
            this.splitContainer.Panel1.Controls.Add(this.labelVisitNoteFilter);
            this.splitContainer.Size = new System.Drawing.Size(500, 332);
            this.splitContainer.SplitterDistance = 25;
            this.splitContainer.SplitterWidth = 10;
            // 
            // findVisitNoteFilter
            // 
            this.findVisitNoteFilter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.findVisitNoteFilter.BackColor = System.Drawing.SystemColors.Window;
            this.findVisitNoteFilter.FindTableName = "ListFilter";
            this.findVisitNoteFilter.Label = this.labelVisitNoteFilter;
            this.findVisitNoteFilter.Location = new System.Drawing.Point(91, 0);
            this.findVisitNoteFilter.Margin = new System.Windows.Forms.Padding(4);
            this.findVisitNoteFilter.Name = "findVisitNoteFilter";
            this.findVisitNoteFilter.Size = new System.Drawing.Size(405, 22);
            this.findVisitNoteFilter.TabIndex = 1;
            this.findVisitNoteFilter.ToolTipText = "";
            this.findVisitNoteFilter.UseSelectedItemWithDictionary = true;
            this.findVisitNoteFilter.SelectionChanged += new System.EventHandler(this.findVisitNoteFilter_SelectionChanged);
            // 
            // labelVisitNoteFilter
            // 
            this.labelVisitNoteFilter.AutoSize = true;
            this.labelVisitNoteFilter.Location = new System.Drawing.Point(0, 0);
            this.labelVisitNoteFilter.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelVisitNoteFilter.Name = "labelVisitNoteFilter";
            this.labelVisitNoteFilter.Size = new System.Drawing.Size(80, 17);
            this.labelVisitNoteFilter.TabIndex = 0;
            this.labelVisitNoteFilter.TabStop = true;
            this.labelVisitNoteFilter.Text = "Visit Center";
            this.labelVisitNoteFilter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelVisitNoteFilter.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.labelVisitNoteFilter_LinkClicked);
            // 
            // ControlDesktopVisitNote
            // 
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ControlDesktopVisitNote";
            this.Size = new System.Drawing.Size(500, 332);
            this.WebUrl = "http://local/Desktop/VisitFilter.htm";
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel1.PerformLayout();
            this.splitContainer.Panel2.ResumeLayout(false);
            this.splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.findVisitNoteFilter)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
