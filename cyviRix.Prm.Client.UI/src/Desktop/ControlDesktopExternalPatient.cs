/*
 * Shows external patients (ViewHospitalRound rows) selected by a saved list filter that the user
 * picks in a find-text control, inside an embedded browser page. The chosen filter's Guid is kept
 * in the "filteruid" attribute of a Filter element in xmlData. The constructor restores it, and a
 * selection change rewrites it and triggers RefreshDisplay. RefreshData has the server load
 * matching rows into ObjectContext, fetches them sorted, and subscribes to updates of each listed
 * HospitalRound. Update handlers reload data and refresh, while ActivateDesktop and
 * DeactivateDesktop add and remove the filter and patient subscriptions.
 */
#region Using Directives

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
using cyviRix.Prm.Client.UI.PrmGeneralControls.Filters;
using cyviRix.Prm.Client.UI.Print;

using Ionic.Zip;

using Neo.Core;

#endregion

namespace cyviRix.Prm.Client.UI.Desktop
	{
    /// <summary>
    /// Control for browser desktop ExternalPatient
    /// </summary>
    public class ControlDesktopExternalPatient : ControlDesktopBrowser
	{
		private PrmLinkLabel labelExternalPatientFilter;
		/// <summary>
		/// Holds the chosen ListFilter. RefreshData treats a SelectedGuid of Guid.Empty as no
		/// filter selected.
		/// </summary>
		private FindTextControl findExternalPatientFilter;

		/// <summary>
		/// Set from parentForm in the constructor, which throws unless the parent is a FormDesktop.
		/// </summary>
		protected FormDesktop formDesktop;
		private System.ComponentModel.IContainer components;
        private PrmButton buttonNew;
		/// <summary>
		/// 
		/// </summary>
		/// <param name="parentForm"></param>
		/// <param name="data"></param>
		/// <param name="refreshInterval"></param>
		public ControlDesktopExternalPatient(Form parentForm, string data, int refreshInterval)
			: base (parentForm, data, refreshInterval)
			{
			// Must run before the lines below, because it creates findExternalPatientFilter.
			InitializeComponent();

			formDesktop = parentForm as FormDesktop;
			if (formDesktop == null)
				throw new ApplicationException("The parent form must be of type FormDesktop, it was " + parentForm.GetType().Name);

            // The find control looks up ListFilter rows through this control's ObjectContext and
            // receives the filter type name and current user Guid as context.
            findExternalPatientFilter.FindDBAccess.SetObjectContext(ObjectContext);
            findExternalPatientFilter.ControlContext.Add("Type", "ControlFilterExternalPatient", false, false);
            findExternalPatientFilter.ControlContext.Add("UserPRMUid", PrmApplication.RuntimeContext.CurrentUserGuid);

			// Restores the filter saved by the selection handler. With no Filter element or an
			// empty attribute nothing is loaded, and RefreshData shows an empty list.
			XmlElement xmlElement = (XmlElement) xmlData.SelectSingleNode("//Filter");
			if (xmlElement != null)
				{
				string filterUid = xmlElement.GetAttribute("filteruid");
				if (!string.IsNullOrEmpty(filterUid))
					findExternalPatientFilter.LoadData(new Guid(filterUid));
				}
			}
		
		public override void PrintData()
			{
			// Get Printable HTML from External Patient Browser
			object obj = _webBrowser.CSharpExternalHandler.getExternalHandler("ExternalPatient");
			// getExternalHandler returns a DispatchWrapper, and its wrapped object is read by
			// reflection because its type is not known here.
			DispatchWrapper dw1 = (DispatchWrapper) obj;
			object o = dw1.WrappedObject;
			Type t = o.GetType();
			PropertyInfo pi = t.GetProperty("HTMLPrint");
			// The page HTML is prefixed with a heading that shows the filter's displayed text.
			string htmlDocument = @"<H3>External Patient Filter: " + findExternalPatientFilter.Text + "</H3>" + (string) pi.GetValue(o, null);

			// Print the browser content with the right HTML
			PrintHtml printHtml = new PrintHtml();
			printHtml.PrintHtmlString(htmlDocument, false);
			}

        protected override void RefreshData(IDesktopControl_RefreshReasons refreshReasons)
            {
            // With no filter, an empty ViewHospitalRound list is shown, and no server call or
            // patient subscription is made.
            if (findExternalPatientFilter.SelectedGuid == Guid.Empty)
                {
                entityList = ObjectContext.EntityMapFactory.CreateEntityList<ViewHospitalRound>();
                }
            else
                {
                // Runs GetExternalPatientListByFilter on the server with the filter and user Guids
                // so that the results are in ObjectContext before the local fetch below reads
                // them.
                SyncTaskManagerClient.GetDataFromServer(((IPRMServerPairContext)PrmApplication.RuntimeContext).Server, ObjectContext, typeof(ExternalPatientFilter), "GetExternalPatientListByFilter", new object[] { findExternalPatientFilter.SelectedGuid, PrmApplication.RuntimeContext.CurrentUserGuid });

                FetchSpecification fetchSpecification = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(ViewHospitalRound), true));
                // Uses the filter's own sort if it has one, otherwise
                // ControlFilterExternalPatient.DefaultSort.
                fetchSpecification.SortOrderings = ControlFilter.GetDefaultSort(findExternalPatientFilter);
                if (fetchSpecification.SortOrderings == null)
                    fetchSpecification.SortOrderings = ControlFilterExternalPatient.DefaultSort;
                entityList = ObjectContext.GetObjects(fetchSpecification);

                IEntityObjectList<ViewHospitalRound> externalPatientList = (IEntityObjectList<ViewHospitalRound>)entityList;
                // Collects each row's HospitalRoundUid, so 3 rows give 3 Guids. An update to any
                // of these HospitalRounds then calls ExternalPatientUpdated.
                Guid[] externalPatientUids = new Guid[entityList.Count];
                for (int i = 0; i < entityList.Count; i++)
                    externalPatientUids[i] = externalPatientList[i].HospitalRoundUid;
                PrmApplication.ApplicationContext.ApplicationNotificationFactory.SubscribeBusinessObjectUpdated(typeof(HospitalRound), new BusinessObjectUpdated(ExternalPatientUpdated), externalPatientUids);
                }

            // Called in both branches so the base class renders whatever entityList now holds.
            base.RefreshData(refreshReasons);
            }


		////////View filter changed - set attribute, re-get data
		private void _findTextMessageFilter_SelectionChanged(object sender, EventArgs e)
			{
			// Creates the Filter element on first use, then stores the new selection so the
			// constructor can restore it next time.
			XmlElement xmlElement = (XmlElement)xmlData.SelectSingleNode("//Filter");
			if (xmlElement == null)
				{
				xmlElement = xmlData.CreateElement("Filter");
				xmlData.DocumentElement.AppendChild(xmlElement);
				}
			xmlElement.SetAttribute("filteruid", findExternalPatientFilter.SelectedGuid.ToString());

			RefreshDisplay(IDesktopControl_RefreshReasons.Manual);
			}

		////////Open search browser (FormView) showing filter result
		private void _labelMessageFilter_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
			{
			// Opens FormSearch on its own thread, with the search type, title and currently
			// selected filter Guid as constructor arguments.
			PrmForm.StartThreadedForm("cyviRix.Prm.Client.UI.BaseControls.FormSearch", new object[]
				{
					"cyviRix.Prm.Client.UI.PrmGeneralControls.Filters.ControlFilterExternalPatient", ///Search-type
					"External Patients", ///form title
					findExternalPatientFilter.SelectedGuid ///Filter
                });
			}

		#region Subscriptions
		private void FilterUpdated(Type businessObject, Guid uid, params object[] parms)
		{
			// A filter definition changed, so the find control's selected item is re-read before
			// the list is refreshed.
			findExternalPatientFilter.FindDBAccess.RequerySelectedItems();
            RefreshDisplay(IDesktopControl_RefreshReasons.Manual);
        }

		private void ExternalPatientUpdated(Type businessObject, Guid uid, params object[] parms)
			{
			//For some reason the ViewHospitalRound don't get new data.
			ObjectContext.ReloadObjectFromTable("ViewHospitalRound", new object[] { uid });
			// Runs after the changed row has been reloaded, so the refresh shows its new values.
			RefreshDisplay(IDesktopControl_RefreshReasons.Manual);
			}
		#endregion
		public override void ActivateDesktop()
			{
			// Subscribes only to the selected filters. HospitalRound subscriptions are made per
			// refresh in RefreshData.
			PrmApplication.ApplicationContext.ApplicationNotificationFactory.SubscribeBusinessObjectUpdated(typeof(ListFilter), new BusinessObjectUpdated(FilterUpdated), this.findExternalPatientFilter.SelectedItems);
			base.ActivateDesktop();
        }
		public override void DeactivateDesktop()
			{
			// Both unsubscribe calls go by subscriber, removing the filter subscription and the
			// HospitalRound subscriptions added in RefreshData.
			PrmApplication.ApplicationContext.ApplicationNotificationFactory.UnSubscribeBusinessObjectUpdated(typeof(ListFilter), this);
			PrmApplication.ApplicationContext.ApplicationNotificationFactory.UnSubscribeBusinessObjectUpdated(typeof(HospitalRound), this);
			base.DeactivateDesktop();
        }

		private void buttonNew_Click(object sender, EventArgs e)
			{
			using (new PrmCursor(this))
				using (FormEdit formEdit = new FormEdit("External Patient", Guid.Empty, new PrmGeneralControls.Edit.ControlHospitalRound()))
					{
					formEdit.LoadDataObject(null, typeof(HospitalRound), formEdit.Guid);
					DialogResult rs = formEdit.ShowDialog();
					if (rs == DialogResult.OK)
						RefreshDisplay(IDesktopControl_RefreshReasons.Manual);
					}
			}

		protected override void Dispose(bool disposing)
			{
			if (disposing && (components != null))
				{
				components.Dispose();
				}
			base.Dispose(disposing);
			}

		/// <summary>
		/// Designer layout that wires the link click, selection change and New button handlers and
		/// sets the page the browser loads.
		/// </summary>
		private void InitializeComponent()
			{
			this.components = new System.ComponentModel.Container();
			this.labelExternalPatientFilter = new cyviRix.Prm.Client.UI.BaseControls.PrmLinkLabel(this.components);
			this.findExternalPatientFilter = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this.buttonNew = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
			this.splitContainer.Panel1.SuspendLayout();
			this.splitContainer.Panel2.SuspendLayout();
			this.splitContainer.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.findExternalPatientFilter)).BeginInit();
			this.SuspendLayout();
			// 
			// _webBrowser
			// 
			this._webBrowser.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this._webBrowser.Size = new System.Drawing.Size(520, 293);
			// 
			// splitContainer
			// 
			this.splitContainer.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.splitContainer.Panel1.Controls.Add(this.labelExternalPatientFilter);
			this.splitContainer.Panel1.Controls.Add(this.findExternalPatientFilter);
			this.splitContainer.Panel1.Controls.Add(this.buttonNew);
			this.splitContainer.Size = new System.Drawing.Size(520, 332);
			this.splitContainer.SplitterDistance = 29;
			this.splitContainer.SplitterWidth = 10;
			// 
			// labelExternalPatientFilter
			// 
			this.labelExternalPatientFilter.AutoSize = true;
			this.labelExternalPatientFilter.Location = new System.Drawing.Point(0, 4);
			this.labelExternalPatientFilter.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.labelExternalPatientFilter.Name = "labelExternalPatientFilter";
			this.labelExternalPatientFilter.Size = new System.Drawing.Size(114, 17);
			this.labelExternalPatientFilter.TabIndex = 0;
			this.labelExternalPatientFilter.TabStop = true;
			this.labelExternalPatientFilter.Text = "Ext. Patient Filter";
			this.labelExternalPatientFilter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelExternalPatientFilter.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this._labelMessageFilter_LinkClicked);
			// 
			// findExternalPatientFilter
			// 
			this.findExternalPatientFilter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.findExternalPatientFilter.BackColor = System.Drawing.SystemColors.Window;
			this.findExternalPatientFilter.FindTableName = "ListFilter";
			this.findExternalPatientFilter.Label = this.labelExternalPatientFilter;
			this.findExternalPatientFilter.Location = new System.Drawing.Point(136, 4);
			this.findExternalPatientFilter.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.findExternalPatientFilter.Name = "findExternalPatientFilter";
			this.findExternalPatientFilter.Size = new System.Drawing.Size(303, 25);
			this.findExternalPatientFilter.TabIndex = 1;
			this.findExternalPatientFilter.ToolTipText = "";
			this.findExternalPatientFilter.UseSelectedItemWithDictionary = true;
			this.findExternalPatientFilter.SelectionChanged += new System.EventHandler(this._findTextMessageFilter_SelectionChanged);
			// 
			// buttonNew
			// 
			this.buttonNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonNew.AutoSize = true;
			this.buttonNew.Location = new System.Drawing.Point(447, 4);
			this.buttonNew.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.buttonNew.Name = "buttonNew";
			this.buttonNew.Size = new System.Drawing.Size(69, 26);
			this.buttonNew.TabIndex = 2;
			this.buttonNew.Text = "New";
			this.buttonNew.UseVisualStyleBackColor = true;
			this.buttonNew.Click += new System.EventHandler(this.buttonNew_Click);
			// 
			// ControlDesktopExternalPatient
			// 
			this.BackColor = System.Drawing.SystemColors.Window;
			this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.Name = "ControlDesktopExternalPatient";
			this.Size = new System.Drawing.Size(520, 332);
			this.WebUrl = "http://local/Desktop/ExternalPatient.htm";
			this.splitContainer.Panel1.ResumeLayout(false);
			this.splitContainer.Panel1.PerformLayout();
			this.splitContainer.Panel2.ResumeLayout(false);
			this.splitContainer.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.findExternalPatientFilter)).EndInit();
			this.ResumeLayout(false);
			}
		} // End class ControlDesktopExternalPatient
	} // End namespace
