/*
 * Hosts the appointment clipboard page in the desktop browser's web panel and refreshes it
 * whenever any Appointment update is announced. How it subscribes to those announcements depends
 * on its parent. Outside a FormDesktop it subscribes once at construction. On a FormDesktop it
 * subscribes in ActivateDesktop and unsubscribes in DeactivateDesktop, and Dispose unsubscribes in
 * either case. Sort settings are resolved through AppointmentClipboardUtls from the SortItems
 * element of the control's XML data.
 */
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.Desktop;
using cyviRix.Prm.Client.UtilityLibrary;
using log4net;
using Neo.Core;
using Neo.Framework;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Scheduler
{
	/// <summary>
	/// Appointment Clipboard DesktopBrowser.
	/// </summary>
	public class ControlSliderAppointmentClipboard : ControlDesktopBrowser
	{
		#region Fields

		private System.ComponentModel.IContainer components;
		private PrmLabel _labelClipboard;

		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the ControlSliderAppointmentClipboard class.
		/// </summary>
		public ControlSliderAppointmentClipboard()
		{
			InitializeComponent();


		}

		/// <summary>
		/// Initializes a new instance of the ControlSliderAppointmentClipboard class.
		/// </summary>
		/// <param name="parentForm">The parent form.</param>
		/// <param name="data">The XML data as a String.</param>
		/// <param name="refreshInterval">The refresh interval.</param>
		public ControlSliderAppointmentClipboard(Form parentForm, string data, int refreshInterval)
			: base(parentForm, data, refreshInterval)
		{
			InitializeComponent();

			// In design mode nothing is read from the XML data and no notification subscription is
			// made.
			if (!Utility.IsDesignMode)
			{
				InitAppointmentClipboard();

				if (!(parentForm is FormDesktop))
				{
					PrmApplication.ApplicationContext.ApplicationNotificationFactory.SubscribeBusinessObjectUpdated(typeof(Appointment), BusinessObjectUpdated, Guid.Empty);
				}
			}
		}

		#endregion

		#region Overrides

		/// <summary>
		/// Raises the <see cref="E:System.Windows.Forms.Control.Load"/> event.
		/// </summary>
		/// <param name="e">An <see cref="T:System.EventArgs"/> that contains the event data.</param>
		/// <filterpriority>1</filterpriority>
		protected override void OnLoad(System.EventArgs e)
		{
			_webBrowser.showWebMenu = false;
			base.OnLoad(e);
		}

		/// <summary>
		/// Disposes of the resources (other than memory) used by the <see cref="T:System.Windows.Forms.Control"/>
		/// </summary>
		/// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
					components = null;
				}

				// Runs on every disposing call, whichever path subscribed the handler.
				PrmApplication.ApplicationContext.ApplicationNotificationFactory.UnSubscribeBusinessObjectUpdated(typeof(Appointment), this);
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout: the label sits in Panel1, which is collapsed, so the label is hidden
		/// and the browser panel fills the control.
		/// </summary>
		private void InitializeComponent()
		{
			this._labelClipboard = new PrmLabel();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
			this.splitContainer.Panel1.SuspendLayout();
			this.splitContainer.Panel2.SuspendLayout();
			this.splitContainer.SuspendLayout();
			this.SuspendLayout();
			((System.Windows.Forms.Control)_webBrowser).Margin = new Padding(4);
			((System.Windows.Forms.Control)_webBrowser).Size = new System.Drawing.Size(357, 353);
			((System.Windows.Forms.Control)splitContainer).Margin = new Padding(4);
			this.splitContainer.Panel1.Controls.Add(_labelClipboard);
			this.splitContainer.Panel1Collapsed = true;
			((System.Windows.Forms.Control)splitContainer).Size = new System.Drawing.Size(357, 353);
			this.splitContainer.SplitterDistance = 24;
			this.splitContainer.SplitterWidth = 10;
			// 
			// _labelClipboard
			// 
			this._labelClipboard.AutoSize = true;
			this._labelClipboard.Location = new System.Drawing.Point(4, 5);
			this._labelClipboard.Margin = new Padding(4, 0, 4, 0);
			this._labelClipboard.Name = "_labelClipboard";
			this._labelClipboard.Size = new System.Drawing.Size(51, 13);
			this._labelClipboard.TabIndex = 0;
			this._labelClipboard.Text = "Clipboard";
			this._labelClipboard.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ControlSliderAppointmentClipboard
			// 
			this.BackColor = System.Drawing.SystemColors.Window;
			this.Margin = new Padding(4);
			this.Name = "ControlSliderAppointmentClipboard";
			this.Size = new System.Drawing.Size(357, 353);
			this.WebUrl = "http://local/Desktop/AppointmentClipboard.html";
			this.splitContainer.Panel1.ResumeLayout(false);
			this.splitContainer.Panel1.PerformLayout();
			this.splitContainer.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
			this.splitContainer.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion
		#region Properties

		/// <summary>
		/// Gets the sort orderings.
		/// </summary>
		/// <value>The sort orderings.</value>
		public PropertyComparer[] SortOrderings
		{
			// Each read queries the database again and, if xmlData has no SortItems element, adds
			// one to it.
			get { return AppointmentClipboardUtls.GetSortOrderings(ObjectContext, AppointmentClipboardUtls.SortItemsXML(xmlData)); }
		}

		#endregion
		#region Methods

		private void BusinessObjectUpdated(Type businessObject, Guid uid, params object[] parms)
		{
			// Any Appointment update triggers a full refresh, whatever uid or parameters arrive
			// with it.
			RefreshDisplay(IDesktopControl_RefreshReasons.Manual);
		}

		private void InitAppointmentClipboard()
		{
			sortListType = "DesktopAppointmentClipboardSort";

			XmlElement oSortXML = (XmlElement)xmlData.SelectSingleNode("//AppointmentClipboard");
		}

		/// <summary>
		/// Activates the desktop.
		/// </summary>
		public override void ActivateDesktop()
		{
			// Paired with DeactivateDesktop, so a control on a desktop form refreshes only while
			// its desktop is active.
			PrmApplication.ApplicationContext.ApplicationNotificationFactory.SubscribeBusinessObjectUpdated(typeof(Appointment), BusinessObjectUpdated, Guid.Empty);
			base.ActivateDesktop();
		}

		/// <summary>
		/// Deactivates the desktop.
		/// </summary>
		public override void DeactivateDesktop()
		{
			PrmApplication.ApplicationContext.ApplicationNotificationFactory.UnSubscribeBusinessObjectUpdated(typeof(Appointment), this);
			base.DeactivateDesktop();
		}
		#endregion

		#region Event Handlers

		#endregion
	}
}
