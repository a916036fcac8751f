/*
 * Case module that shows the patient's result tracking list for the span of the case. The manager
 * calls Init, which only stores the module definition, data record and visit note, and then
 * LoadModuleData, which builds the list only when a data record exists and disables the whole
 * module once the case has an end date. Refresh asks whether to save the visit note and reloads
 * the list after a yes. Saving, min/max and activation do nothing here.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.Report;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.ResultTracking;

using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.CaseMgmt
{
	public class ControlCaseModuleResults : PrmDOUserControl, ICaseTypeModule
	{
		#region Attributes/Const
		private System.ComponentModel.IContainer components;
		private Visit visit;
		private IVisitNote visitNote;
		private ListCaseTypeModule resultsCaseTypeModule;
		private PatientCaseModuleData caseModuleData;

		/// <summary>
		/// Created in LoadResultTrackingControl; stays null until then, which Refresh checks before
		/// use.
		/// </summary>
		private ControlResultTrackingList resultsCtrl;
		
		#endregion

		
		#region Fields and Properties

		#endregion

		#region Events

		/// <summary>
		/// Raised through OnCaseModuleEvent, forwarding the original sender.
		/// </summary>
		public event System.EventHandler CaseModuleEvent;
		
		#endregion

		#region Constructor/Destructor

		public ControlCaseModuleResults()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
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
				if(components != null)
				{
					components.Dispose();
				}
				
				
			}
			base.Dispose( disposing );
		}
		#endregion
		#region Methods

		/// <summary>
		///  events from parent , window, toolbar...
		/// </summary>		
		public override void Refresh() 
		{
			base.Refresh (); 
			// Init must have run, since visitNote is used here.
			IFNCParent fncParent = (IFNCParent)ControlUtility.FindParentControl<IFNCParent>(this);
			DialogResult rc = visitNote.PromptToSaveVisitNote(fncParent);
			// Only a Yes answer reloads the list; other answers leave it as it was.
			if(DialogResult.Yes == rc && resultsCtrl != null) 
			{
				resultsCtrl.RefreshAfterSave ();
			}
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}


		private void LoadResultTrackingControl() 
		{
			// The list is this control's only child, so Controls[0] below refers to it.
			resultsCtrl = new ControlResultTrackingList();
			this.Controls.Add (resultsCtrl);
			this.Controls[0].Dock = DockStyle.Fill;
			this.Controls[0].Location = new System.Drawing.Point (0,0);
			// The list's date range is the case's start and end, both cast to DateTime.
			resultsCtrl.StartDate = (DateTime)visit.PatientCase.StartDate;
			resultsCtrl.EndDate = (DateTime)visit.PatientCase.EndDate;
			resultsCtrl.InCase = true;
			// The patient comes from the visit note given in Init.
			resultsCtrl.Init (this.visitNote.Patient, true);
		}

		#region ICaseTypeModule Members

		/// <summary>
		/// LoadModuleData
		/// </summary>
		public void LoadModuleData()
		{
			// Without a data record no list is built, but the closed-case check still runs.
			if(caseModuleData != null)
			{
				LoadResultTrackingControl ();
			}

			// A closed case disables the module and every child control.
			if(!visit.PatientCase.IsDBNullValue("EndDate"))
			{
				this.Enabled = false;
			}
			
		}

		#endregion


		#endregion

		#region Event Handlers

		/// <summary>
		/// OnCaseModuleEvent
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnCaseModuleEvent(object sender, System.EventArgs e)
		{
			if(this.CaseModuleEvent != null)
			{
				this.CaseModuleEvent(sender, e);
			}
		}

		#endregion


		#region ICaseTypeModule Members

		/// <summary>
		/// Init
		/// </summary>
		/// <param name="caseTypeModule"></param>
		/// <param name="moduleData"></param>
		/// <param name="objVisitNote"></param>
		/// <param name="readOnlyContext"></param>
		/// <param name="fncParent"></param>
		public void Init(ListCaseTypeModule caseTypeModule, PatientCaseModuleData moduleData, IVisitNote objVisitNote, cyviRix.Framework.NeoWrapper.ObjectContextCache readOnlyContext, IFNCParent fncParent)
		{
			// Only stores references; nothing is shown until LoadModuleData.
			this.resultsCaseTypeModule = caseTypeModule;
			this.visitNote = objVisitNote;
			this.visit = visitNote.Visit;
			this.caseModuleData = moduleData;
		}

		/// <summary>
		/// SaveModuleData
		/// </summary>
		public void SaveModuleData()
		{
			// nothing to save
		}


		public void MinMax(bool bMaximized)
		{
			// nothing to do
		}

		public void Activate()
		{
			// nothing to do
		}

		#endregion
	}
}
