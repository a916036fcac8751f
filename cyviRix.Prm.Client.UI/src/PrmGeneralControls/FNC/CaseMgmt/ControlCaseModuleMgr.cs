/*
 * Shows the modules of one patient case for a visit: a button strip on the left, a panel on the
 * right that holds one control per case-type module, and a read-only title line. Init must run
 * first; it stores the visit note and visit and loads the patient case into the visit's context.
 * LoadData then walks the case type's modules in DisplayOrder, finding or creating each module's
 * data record, adding a button and creating its control from a class name at run time. Clicking a
 * button goes back through ActivateModuleControl, which reuses any control already in the panel
 * under the same Name. Save, refresh and min/max are passed on to every control in the panel, and
 * a gestational-age change from the EDD module is forwarded to the Flow Sheet control.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.Report;
using cyviRix.Prm.Client;
using Framework.Activation;

using Neo.Core;
using Neo.Framework;


namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.CaseMgmt
{
	/// <summary>
	/// Module controls are keyed by Name, set to the case module's Name; PrevAdded,
	/// BringCtrlToFront and GetModuleControl all match on it, so two modules with the same name
	/// share one control.
	/// </summary>
	public class ControlCaseModuleMgr : PrmDOUserControl
	{
		#region Attributes/Const

		/// <summary>
		/// The button strip docked left; the splitter is given this strip as the control it hides.
		/// </summary>
		private ModuleButtonStylePanel prmPanelModuleButtons;
		/// <summary>
		/// Holds every module control docked Fill, so only the one brought to the front is visible.
		/// </summary>
		private PrmPanel prmPanelModuleControl;
		private System.ComponentModel.IContainer components;
		private PrmSplitter prmSplitter1;
		private PrmTextBox prmTextBoxCaseTitle;
		// Controls that will be user-defined will be incorporated into a panel - name this panel the following
		private const string USERDEFINED_CONTROL_PARENT = "cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.CaseMgmt.ControlCaseModuleUserDefined";
		// Case Modules that have a predefined .Class will be valued at run-time and instantiated
		private const string SUMMARY_CLASS = "cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.CaseMgmt.ControlCaseModuleSummary";
		#endregion

		
		#region Fields and Properties
		/// <summary>
		/// Supplies the object context, read-only context and visit passed on to modules; set in
		/// Init and cleared in Dispose.
		/// </summary>
		private IVisitNote visitNote;
		/// <summary>
		/// Set in Init; LoadData, AddButtons and SetCaseTitle dereference it, so Init must run
		/// before them.
		/// </summary>
		private Visit visit;
		/// <summary>
		/// Closed and released by CloseReportViewer when this control is disposed.
		/// </summary>
		private PrmUserDefinedReportViewerForm rvForm;
		/// <summary>
		/// Name of the control most recently brought to front, read through LastFrontControl.
		/// </summary>
		private string lastFrontControl;
		/// <summary>
		/// Built in Init as month/day/year without zero padding, e.g. month 3 and day 7 give "3/7/"
		/// followed by the year.
		/// </summary>
		private string strVisitDate = "";
		#endregion

		#region Constructor/Destructor

		public ControlCaseModuleMgr()
		{
			// This call is required by the Windows.Forms Designer.
			this.InitializeComponent();
			// Display only; SetCaseTitle writes its text.
			prmTextBoxCaseTitle.ReadOnly = true;
		}
		#region Component Designer generated code


		#endregion

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
	
		protected override void Dispose( bool disposing )
		{
			if(disposing)
			{
				// The report viewer is closed before the container's components are disposed.
				this.CloseReportViewer();
				if(components != null)
				{
					components.Dispose();
				}
				
				this.visitNote=null;
			}
			base.Dispose( disposing );
		}
		#endregion
		#region Methods

		public override void InitDOControl(PrmDataObject dataObject) 
		{ 
			base.InitDOControl(dataObject); 
			
		} 
		
		
		public override void LoadData()
		{
			base.LoadData();
			// With no patient case, no buttons or module controls are built.
			if(visit.PatientCase != null)
			{
				// The button strip is reset before AddButtons fills it again.
				prmPanelModuleButtons.Initialize();
				AddButtons();
			}

		}

		public override void Refresh()
		{
			base.Refresh();

			this.RefreshModuleCtrls();		
		}

		public override bool SaveData(bool bBypassRequiredCheck)
		{
			// Module controls save first, then the base save runs and its result is returned.
			this.SaveModules();

			return base.SaveData (bBypassRequiredCheck);
		}

		private void RefreshModuleCtrls()
		{
			foreach(Control ctrl in this.prmPanelModuleControl.Controls)
			{
				if(ctrl != null)
					ctrl.Refresh();
			}
		}	
		
		/// <summary>
		/// BringCtrlToFront - brings the specified ctrl to the front.
		/// </summary>
		/// <param name="ctrlName"></param>
		private void BringCtrlToFront(string ctrlName, bool refreshNeeded)
		{
			// Only the first control whose Name matches is handled; with no match nothing changes
			// and lastFrontControl keeps its old value.
			foreach(Control ctrl in this.prmPanelModuleControl.Controls)
			{
				if(ctrlName == ctrl.Name)
				{
					this.lastFrontControl = ctrl.Name;
					ctrl.BringToFront();
					// The matched control must implement ICaseTypeModule or this cast throws.
					ICaseTypeModule objTypeDef = (ICaseTypeModule)ctrl;
					objTypeDef.Activate();
					if(refreshNeeded)
						ctrl.Refresh();
					return;
				}
			}
		}
		
		/// <summary>
		/// PrevAdded - returns true if the Ctrl has been added, false otherwise.
		/// </summary>
		/// <param name="ctrlName"></param>
		/// <returns></returns>
		private bool PrevAdded(string ctrlName)
		{
			bool bRet = false;

			foreach(Control pnlCtrl in this.prmPanelModuleControl.Controls)
			{
				
				if(ctrlName == pnlCtrl.Name)
				{
					bRet = true;
					break;
				}

			}
			return bRet;
		}
		
		/// <summary>
		/// ActivateModuleControl
		/// </summary>
		/// <param name="caseTypeModule"></param>
		private void ActivateModuleControl(ListCaseTypeModule caseTypeModule, PatientCaseModuleData modData)
		{

			string strControlClass = string.Empty;
			string strControlName = string.Empty;

			// The choice below is ordered: user-defined group first, then the module's own
			// ControlClass, then the form-layout container; the first flag that is true wins.
			strControlName = caseTypeModule.CaseModule.Name;
			if(caseTypeModule.CaseModule.RequiresUserDefinedControlGroup)
			{
				strControlClass = ControlCaseModuleMgr.USERDEFINED_CONTROL_PARENT;
			}
			else if (caseTypeModule.CaseModule.RequiresControlClass)
			{
				strControlClass = caseTypeModule.CaseModule.ControlClass;
			}
			else if(caseTypeModule.CaseModule.RequiresFormLayout)
			{
				strControlClass = "cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.CaseMgmt.ControlCaseNoteDesignerContainer";
				strControlName = caseTypeModule.CaseModule.Name;
			}

			// Reached when none of the three flags is set or ControlClass is empty; the user sees
			// an error and no control is created.
			if(strControlClass == null || strControlClass.Length == 0)
			{
				MessageBox.Show(this, "Control Class Name Error!", "Verify that the case module definitions are correct for this case type!", 
					MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			// if the control has not been added yet, add the control
			if(PrevAdded(strControlName))
			{
				// An existing control is reused and refreshed instead of being rebuilt; modData is
				// not passed to it in this case.
				BringCtrlToFront(strControlName, true);
			}
			else
			{
				Control ctrlObj=null;
				// The form-layout container gets the layout data as its only constructor argument;
				// every other class is created with no arguments.
				if(caseTypeModule.CaseModule.RequiresFormLayout)
				{
					Type type = (typeof( ControlCaseNoteDesignerContainer ));
					object[] args = new object[] {caseTypeModule.CaseModule.FormLayout.Data} ;
					// The result is cast with as, so a type that is not a Control yields null and
					// nothing is added.
					ctrlObj = TypeResolver.CreateInstance(
						strControlClass ,
						args ) as Control;
				}
				else
				{
					ctrlObj = TypeResolver.CreateInstance(
						strControlClass = strControlClass ,
						new object[0] ) as Control;
				}

				if (ctrlObj != null) 
				{
					// Full setup: the control is added and docked before InitDOControl, and Init
					// must precede LoadModuleData so the module has its data and contexts before
					// loading.
					if(ctrlObj is PrmDOUserControl)
					{

						PrmDOUserControl ctrl = (PrmDOUserControl)ctrlObj;
						ctrl.Tag = strControlClass;
						ctrl.Name = strControlName;
						ctrl.Location = new System.Drawing.Point(0,0);
						this.prmPanelModuleControl.Controls.Add(ctrl);
						ctrl.Dock = DockStyle.Fill;
						ctrl.BringToFront();
						// Module controls share this manager's data object.
						ctrl.InitDOControl (this.DataObject);
						ICaseTypeModule objTypeDef = (ICaseTypeModule)ctrl;
						// The nearest ancestor implementing IFNCParent is handed to the module.
						IFNCParent fncParent = (IFNCParent)ControlUtility.FindParentControl<IFNCParent>(this);
						objTypeDef.Init(caseTypeModule, modData, visitNote, visitNote.ReadOnlyContext, fncParent);
						objTypeDef.LoadModuleData();	
						ctrl.AttachModifiedChangedToParent();
						// Only the EDD module's GA changes are listened to; they are routed to the
						// Flow Sheet control.
						if(ctrl is ControlCaseModuleEDD)
						{
							((ControlCaseModuleEDD)ctrl).GAChangeEvent += new EventHandler(this.GAChangeEventHandler);
						}
					}
					else if(ctrlObj is PrmUserControl)
					{
						// A plain PrmUserControl is only placed in the panel; it gets no data
						// object, Init or load.
						PrmUserControl ctrl = (PrmUserControl)ctrlObj;
						ctrl.Tag = strControlClass;
						ctrl.Name = strControlName;
						ctrl.Location = new System.Drawing.Point(0,0);
						this.prmPanelModuleControl.Controls.Add(ctrl);
						ctrl.Dock = DockStyle.Fill;
						ctrl.BringToFront();
						
					}
				}
			}
		}
		
		/// <summary>
		/// Takes every record named "Flow Sheet", sorts by LastModifiedDate descending and returns
		/// the first; e.g. of records modified on two days, the later one wins. Returns null when
		/// there is no case or no such record.
		/// </summary>
		private PatientCaseModuleData GetMostCurrentFlowSheetModuleData()
		{
			PatientCaseModuleData patientModuleData = null;
			if(visit.PatientCase != null)
			{
				IEntityObjectList<PatientCaseModuleData>allList = 
					visit.PatientCase.PatientCaseModuleDataPatientCase.Find("Name = {0}", new object[]{"Flow Sheet"});
				allList.Sort("LastModifiedDate", SortDirection.Descending);
				if(allList.Count > 0)
				{
					patientModuleData = allList[0];
				}

			}
			return patientModuleData;
		}
		/// <summary>
		/// CreatePatientModuleDataObject
		/// </summary>
		/// <param name="caseTypeModule"></param>
		/// <returns></returns>
		private PatientCaseModuleData CreatePatientModuleDataObject(ListCaseTypeModule caseTypeModule)
		{
			
			PatientCaseModuleData patientModuleData = null;
			// Flow Sheet is matched by name and recency; any other module is matched by its
			// CaseTypeModuleUid, first hit only.
			if(caseTypeModule.Name == "Flow Sheet")
			{
				patientModuleData = GetMostCurrentFlowSheetModuleData();
			}
			else
			{
				patientModuleData = 
					visit.PatientCase.PatientCaseModuleDataPatientCase.FindFirst("CaseTypeModuleUid = {0}",new object[]{caseTypeModule.CaseTypeModuleUid});
			}

			// With no existing record, a new one with a fresh Guid is made in the visit note's
			// ObjectContext and linked to the case and module.
			if(patientModuleData == null)
			{
				PatientCaseModuleDataFactory objFactory = new PatientCaseModuleDataFactory(visitNote.ObjectContext);
				Guid objUid = Guid.NewGuid ();
				patientModuleData = objFactory.CreateObject (objUid);  // create new object
				
				if(patientModuleData != null)
				{
					patientModuleData.Name = caseTypeModule.Name;
					patientModuleData.PatientCaseUid = visit.PatientCase.PatientCaseUid;
					patientModuleData.PatientCase = visit.PatientCase;
					patientModuleData.CaseTypeModuleUid = caseTypeModule.CaseTypeModuleUid;
					
					// Adding it to the case's collection lets later lookups for this module find
					// it instead of creating another.
					visit.PatientCase.PatientCaseModuleDataPatientCase.Add(patientModuleData);
				}
			}

			return patientModuleData;
		}
		/// <summary>
		/// GetModuleControl
		/// </summary>
		/// <param name="controlName"></param>
		/// <returns></returns>
		private Control GetModuleControl(string controlName)
		{
			foreach(Control ctrl in this.prmPanelModuleControl.Controls)
			{
				if(ctrl.Name == controlName)
				{
					return ctrl;
				}
			}
			return null;
		}

		public void RefreshVisit()
		{
			// Buttons are built only when the strip is empty, so calling this again does not add
			// duplicates.
			if(this.prmPanelModuleButtons.Controls.Count == 0)
			{
				this.AddButtons();
			}

		}
		
		/// <summary>
		/// SetCaseTitle
		/// </summary>
		/// <param name="caseType"></param>
		/// <param name="caseName"></param>
		public void SetCaseTitle(string caseType, string caseName)
		{
			string closeMsg;
			// A non-null EndDate marks the case closed.
			if(!visit.PatientCase.IsDBNullValue("EndDate"))
			{
				closeMsg = "       Case Status: Closed on " + visit.PatientCase.EndDate;
			}
			else
			{
				closeMsg = "       Case Status: Open";
			}
			// Gives e.g. "Case Type: A       Case Name: B       Visit Date:" followed by the short
			// date and the status text.
			prmTextBoxCaseTitle.Text = "Case Type: " + caseType + "       Case Name: " + caseName + "       Visit Date:" + visit.VisitDate.ToShortDateString() + closeMsg;
		}
		
		/// <summary>
		/// AddButtons
		/// </summary>
		private void AddButtons()
		{
			PatientCaseModuleData patientModuleData = null;
			// add buttons then active each module
			
			if(visit != null)
			{
				// Each module, in ascending DisplayOrder, gets a data record, a button and a
				// control; each new control comes to front as it is created.
				IEntityObjectList<ListCaseTypeModule> caseTypeModules = visit.PatientCase.CaseType.ListCaseTypeModuleCaseType.GetSortedList("DisplayOrder", SortDirection.Ascending);
				
				foreach(ListCaseTypeModule caseTypeModule in caseTypeModules)
				{
					if(caseTypeModule != null)
					{
						patientModuleData = CreatePatientModuleDataObject(caseTypeModule);
						this.prmPanelModuleButtons.AddButton(caseTypeModule, patientModuleData);
						ActivateModuleControl(caseTypeModule, patientModuleData);
					}
				}

				// The control shown at the end is for entry 0 of the case type's module list as
				// stored, not of the sorted list above.
				if(visit.PatientCase.CaseType.ListCaseTypeModuleCaseType.Count > 0)
				{
					ListCaseTypeModule caseTypeModule = visit.PatientCase.CaseType.ListCaseTypeModuleCaseType[0];
					if(caseTypeModule != null)
					{
						this.BringCtrlToFront(caseTypeModule.CaseModule.Name, true);
					}

				}
				this.SetCaseTitle(visit.PatientCase.CaseType.Name, visit.PatientCase.Name);
				// Refreshes every module control once all of them are in place.
				this.RefreshModuleCtrls();
			}
			
		}
		
		/// <summary>
		/// Init
		/// </summary>
		/// <param name="objVisitNote"></param>
		public void Init(IVisitNote objVisitNote)
		{
			// In the designer no visit data is touched.
			if(!this.DesignMode)
			{
				this.visitNote = objVisitNote;
				this.visit = objVisitNote.Visit;

				this.strVisitDate = visit.VisitDate.Month + "/" + visit.VisitDate.Day + "/" + visit.VisitDate.Year;

				Guid patientCaseUid = Guid.Empty;
				// The case uid comes from the visit, or failing that from the visit's appointment.
				if(!visit.PatientCaseUid.Equals(Guid.Empty))
				{
					patientCaseUid = visit.PatientCaseUid;
				}

				if(patientCaseUid.Equals(Guid.Empty))
				{
					if(!visit.AppointmentUid.Equals(Guid.Empty))
					{
						patientCaseUid = visit.Appointment.PatientCaseUid;
					}
				}

				if(!patientCaseUid.Equals(Guid.Empty))
				{
					// Loads the patient case by uid into the visit's context; nothing is fetched
					// when neither source has a uid.
					visit.Context.FetchEntityList("LoadPatientCase", new object[] {"@p_PatientCaseUid", patientCaseUid});
				}
			}
		
		
		}
		
		/// <summary>
		/// SaveModules
		/// </summary>
		public void SaveModules()
		{
			if(visit != null)
			{
				// Every control in the panel must implement ICaseTypeModule, since the foreach
				// casts each one.
				foreach(ICaseTypeModule ctrl in prmPanelModuleControl.Controls)
				{
					ctrl.SaveModuleData();
				}
			}

		}

		/// <summary>
		/// MinMax
		/// </summary>
		/// <param name="bMaximize"></param>
		public void MinMax(bool bMaximize)
		{
			if(visit != null)
			{
				// Same cast rule as SaveModules applies here.
				foreach(ICaseTypeModule ctrl in prmPanelModuleControl.Controls)
				{
					ctrl.MinMax(bMaximize);
				}
			}
		}
		
		/// <summary>
		/// GAChangeEventHandler
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void GAChangeEventHandler(object sender, EventArgs e)
		{
			// The Flow Sheet control must be a ControlCaseModuleFlowSheet and e must be
			// EDDEventArgs; with no Flow Sheet control the GA is dropped.
			if(e != null)
			{
				Control ctrl = this.GetModuleControl("Flow Sheet");
				if(ctrl != null)
				{
					((ControlCaseModuleFlowSheet)ctrl).UpdateGA(((EDDEventArgs)e).GA);

				}
		}
		}
		#endregion

		#region Event Handlers
		public delegate void CaseEventNotifyHandler(object sender, EventArgs e);
		public event CaseEventNotifyHandler CaseEventNotify;

		/// <summary>
		/// Raises CaseEventNotify with this control as sender, only when someone is subscribed.
		/// </summary>
		protected virtual void OnCaseEventNotifyHandler(EventArgs evtArgs)
		{
			if (CaseEventNotify != null)
			{
				CaseEventNotify(this, evtArgs);
			}
		}
		
		/// <summary>
		/// A button click takes the same path as the initial build: reuse the control if present,
		/// otherwise create it.
		/// </summary>
		private void prmPanelModuleButtons_ModuleClicked(ListCaseTypeModule caseTypeModule, PatientCaseModuleData moduleData)
		{
			this.ActivateModuleControl(caseTypeModule, moduleData);
		}
		

		/// <summary>
		/// CloseReportViewer
		/// </summary>
		private void CloseReportViewer()
		{
			// Setting rvForm to null keeps a second call from closing the form again.
			if(rvForm != null)
			{
				rvForm.Close();
				rvForm = null;
			}
		}

		#endregion

		#region ITabItem

		/// <summary>
		/// Null until BringCtrlToFront first finds a matching control.
		/// </summary>
		public string LastFrontControl 
		{
			get
			{
				return this.lastFrontControl;
			}
		}

		#endregion

		/// <summary>
		/// Controls are added Fill panel first and title last; WinForms docks in reverse order, so
		/// the title takes the top, the strip the left, and the module panel fills what remains.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.prmPanelModuleButtons = new cyviRix.Prm.Client.UI.BaseControls.ModuleButtonStylePanel();
			this.prmPanelModuleControl = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
			this.prmSplitter1 = new cyviRix.Prm.Client.UI.BaseControls.PrmSplitter();
			this.prmTextBoxCaseTitle = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			((System.ComponentModel.ISupportInitialize)(this.prmTextBoxCaseTitle)).BeginInit();
			this.SuspendLayout();
			// 
			// prmPanelModuleButtons
			// 
			this.prmPanelModuleButtons.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.prmPanelModuleButtons.ButtonHeight = 25;
			this.prmPanelModuleButtons.Dock = System.Windows.Forms.DockStyle.Left;
			this.prmPanelModuleButtons.Location = new System.Drawing.Point(0, 24);
			this.prmPanelModuleButtons.Name = "prmPanelModuleButtons";
			this.prmPanelModuleButtons.SelectedBand = 0;
			this.prmPanelModuleButtons.Size = new System.Drawing.Size(136, 440);
			this.prmPanelModuleButtons.TabIndex = 0;
			this.prmPanelModuleButtons.ModuleClicked += new cyviRix.Prm.Client.UI.BaseControls.ModuleButtonPressed(this.prmPanelModuleButtons_ModuleClicked);
			// 
			// prmPanelModuleControl
			// 
			this.prmPanelModuleControl.AutoScroll = true;
			this.prmPanelModuleControl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.prmPanelModuleControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.prmPanelModuleControl.Location = new System.Drawing.Point(144, 24);
			this.prmPanelModuleControl.Name = "prmPanelModuleControl";
			this.prmPanelModuleControl.Size = new System.Drawing.Size(496, 440);
			this.prmPanelModuleControl.TabIndex = 2;
			// 
			// prmSplitter1
			// 
			this.prmSplitter1.AnimationDelay = 20;
			this.prmSplitter1.AnimationStep = 20;
			this.prmSplitter1.BorderStyle3D = System.Windows.Forms.Border3DStyle.Flat;
			this.prmSplitter1.ControlToHide = this.prmPanelModuleButtons;
			this.prmSplitter1.ExpandParentForm = false;
			this.prmSplitter1.Location = new System.Drawing.Point(136, 24);
			this.prmSplitter1.Name = "prmSplitter1";
			this.prmSplitter1.TabIndex = 1;
			this.prmSplitter1.TabStop = false;
			this.prmSplitter1.UseAnimations = false;
			this.prmSplitter1.VisualStyle = cyviRix.Prm.Client.UI.BaseControls.PrmSplitter.VisualStyles.XP;
			// 
			// prmTextBoxCaseTitle
			// 
			this.prmTextBoxCaseTitle.ColumnName = null;
			this.prmTextBoxCaseTitle.ControlContextKey = null;
			this.prmTextBoxCaseTitle.Dock = System.Windows.Forms.DockStyle.Top;
			this.prmTextBoxCaseTitle.Location = new System.Drawing.Point(0, 0);
			this.prmTextBoxCaseTitle.Mask = null;
			this.prmTextBoxCaseTitle.Name = "prmTextBoxCaseTitle";
			this.prmTextBoxCaseTitle.OnEnterValue = null;
			this.prmTextBoxCaseTitle.Size = new System.Drawing.Size(640, 24);
			this.prmTextBoxCaseTitle.TabIndex = 3;
			// 
			// ControlCaseModuleMgr
			// 
			this.Controls.Add(this.prmPanelModuleControl);
			this.Controls.Add(this.prmSplitter1);
			this.Controls.Add(this.prmPanelModuleButtons);
			this.Controls.Add(this.prmTextBoxCaseTitle);
			this.Name = "ControlCaseModuleMgr";
			this.Size = new System.Drawing.Size(640, 464);
			((System.ComponentModel.ISupportInitialize)(this.prmTextBoxCaseTitle)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		private void prmSplitter1_SplitterMoved(object sender, System.Windows.Forms.SplitterEventArgs e)
		{
			// Re-runs layout through OnResize and repaints the splitter after it moves.
			this.OnResize(new EventArgs());
			this.prmSplitter1.Invalidate();
		}

	}
}
