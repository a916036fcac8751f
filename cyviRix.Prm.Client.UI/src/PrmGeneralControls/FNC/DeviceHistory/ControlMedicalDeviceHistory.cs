/*
 * Shows a patient's medical device history as a page inside an embedded browser. The constructor
 * creates and docks the browser. Init stores the visit note, sets the route and its options, and
 * then loads. Changes reported by the page add their table names to the visit's background save.
 * Most overrides only pass the call to the base class.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using cyviRix.Framework.NeoWrapper;
using Neo.Core;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.Mobile;
using cyviRix.Prm.Client.UI.Mobile.MobileBrowser;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.DeviceHistory
{
	public class ControlMedicalDeviceHistory : PrmDOUserControl, IHistoryControl
	{
		#region Variables

		private ControlMobileBrowser _controlWebBrowser;
		/// <summary>
		/// Set by Init; InitMobileWebBrowser reads it to build the page options, so it must be set
		/// before that call.
		/// </summary>
		protected IVisitNoteBase _visitNoteBase;
		private IContainer components;

		#endregion

		#region Constructors

		public ControlMedicalDeviceHistory()
		{
			InitializeComponent();

			CreateMobileWebBrowser();
		}

		#endregion

		#region Public Methods

		public override void LoadData()
		{
			base.LoadData();
		}

		public override bool SaveData(bool bBypassRequiredCheck)
		{
			return base.SaveData(bBypassRequiredCheck);
		}

		public override void InitDOControl(PrmDataObject dataObject)
		{
			base.InitDOControl(dataObject);
		}

		#endregion

		#region Overrided Methods

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
		}

		protected override void OnVisibleChanged(EventArgs e)
		{
			base.OnVisibleChanged(e);
		}

		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
		}

		#endregion

		#region Init Methods

		public void Init(IVisitNoteBase visitNote, ObjectContextCache readOnlyContext)
		{
			_visitNoteBase = visitNote;

			InitMobileWebBrowser();

			LoadData();
		}

		#endregion

		#region Properties

		/// <summary>
		/// Always reports itself as selected, whatever the control's state.
		/// </summary>
		public bool IsSelected
		{
			get
			{
				return true;
			}
		}

		#endregion

		#region Public Methots

		public void RefreshHistory()
		{
		}

		#endregion

		#region Mobile Browser

		private void CreateMobileWebBrowser()
		{
			// The embedded engine is chosen explicitly here as CefSharp.
			_controlWebBrowser = new ControlMobileBrowser(EmbeddedBrowserEngine.CefSharp);
			SuspendLayout();
			_controlWebBrowser.Dock = DockStyle.Fill;
			_controlWebBrowser.Location = new System.Drawing.Point(0, 0);
			_controlWebBrowser.Margin = new Padding(2, 2, 2, 2);
			// No route is set at creation time; InitMobileWebBrowser provides the route and its
			// parameters.
			_controlWebBrowser.MobileRoutingName = null;
			_controlWebBrowser.MobileRoutingParameters = null;
			_controlWebBrowser.Name = "controlWebBrowser";
			_controlWebBrowser.RemoveToolStrips = false;
			_controlWebBrowser.Size = new System.Drawing.Size(656, 597);
			_controlWebBrowser.TabIndex = 1;
			_controlWebBrowser.Navigated += controlWebBrowser_Navigated;
			_controlWebBrowser.Changed += controlWebBrowser_Changed;
			Controls.Add(_controlWebBrowser);
			ResumeLayout(false);
		}

		private void InitMobileWebBrowser()
		{
			// The page is read-only only when the note has a non-empty visit id and is completed;
			// with an empty visit id it opens editable.
			bool bReadOnly = false;
			if (_visitNoteBase != null && _visitNoteBase.VisitUid != Guid.Empty)
			{
				bReadOnly = _visitNoteBase.IsCompleted;
			}

			_controlWebBrowser.mobilePageOptions = new MobilePageOptions();
			_controlWebBrowser.mobilePageOptions.SameWindow = true;
			_controlWebBrowser.MobileRoutingName = "History-MedicalDevice";
			_controlWebBrowser.MobileRoutingParameters = new object[]
			{
				new MobileHistoryMedicalDevice.OptionsDto()
				{
					// Id and PatientId both carry the patient uid. VisitDate is formatted with the
					// invariant culture, or left empty when the note has no date.
					Id = _visitNoteBase.PatientUid,
					PatientId = _visitNoteBase.PatientUid,
					VisitId = _visitNoteBase.VisitUid,
					VisitDate = _visitNoteBase.VisitDate.HasValue ? _visitNoteBase.VisitDate.ToString(CultureInfo.InvariantCulture) : string.Empty,
					Readonly = bReadOnly
				}
			};
		}

		private void controlWebBrowser_Navigated(object sender, NavigatedEventArgs e)
		{
		}

		private void controlWebBrowser_Changed(object sender, ChangedEventArgs e)
		{
			// Change events that do not reach a table name are dropped before any visit lookup.
			if (e == null || e.ChangedObject == null || e.ChangedObject.DbObject == null || string.IsNullOrEmpty(e.ChangedObject.DbObject.TableName))
			{
				return;
			}

			if (_visitNoteBase != null)
			{
				// Only a full IVisitNote whose Visit has a BackgroundSave records the table; for
				// other note kinds the change is ignored.
				if (_visitNoteBase is IVisitNote)
				{
					var visit = _visitNoteBase as IVisitNote;
					if (visit.Visit != null && visit.Visit.BackgroundSave != null)
					{
						var table = e.ChangedObject.DbObject.TableName;
						visit.Visit.BackgroundSave.AddProcessedTableNames(table);
					}
				}
			}
		}

		#endregion

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
            this.SuspendLayout();
            // 
            // ControlMedicalDeviceHistory
            // 
            this.Name = "ControlMedicalDeviceHistory";
            this.Size = new System.Drawing.Size(505, 306);
            this.ResumeLayout(false);

		}

		#region IHistoryControl Members

		/// <summary>
		/// These explicit members pass straight to the Control's own Name, Tag and Visible, so
		/// setting them through the interface changes the control itself.
		/// </summary>
		string IHistoryControl.Name
		{
			get
			{
				return this.Name;
			}
			set
			{
				this.Name = value;
			}
		}

		object IHistoryControl.Tag
		{
			get
			{
				return Tag;
			}
			set
			{
				Tag = value;
			}
		}

		bool IHistoryControl.Visible
		{
			get
			{
				return Visible;
			}
			set
			{
				Visible = value;
			}
		}

		#endregion
	}
}
