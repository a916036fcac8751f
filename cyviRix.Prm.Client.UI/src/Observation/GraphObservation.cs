using System;
using System.Collections;
using System.Windows.Forms;

using Prm.Client.UtilityLibrary;

using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralForms.Misc;


namespace cyviRix.Prm.Client.UI.Observation
{
	/// <summary>
	/// Opens chart windows for a patient's observations and closes any still open when it is
	/// disposed.
	/// </summary>
	public class GraphObservation : IDisposable
	{
		private bool disposed = false;
		/// <summary>
		/// Holds every chart form this object opened, including ones the user already closed;
		/// Dispose skips those whose form is already disposed.
		/// </summary>
		private ArrayList childForms = new ArrayList();// Forms to be disposed.  Disposed by public Dispose();

		public GraphObservation()
		{
		}

		public void Dispose()
		{
			this.Dispose(true);
			// This object will be cleaned up by the Dispose method.
			// Therefore, you should call GC.SupressFinalize to
			// take this object off the finalization queue 
			// and prevent finalization code for this object
			// from executing a second time.
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Only closes open chart forms; the disposed flag is set even when called with false, so a
		/// later Dispose(true) does nothing.
		/// </summary>
		private void Dispose(bool disposing)
		{
			// Check to see if Dispose has already been called.
			if(!this.disposed)
			{
				// If disposing equals true, dispose all managed 
				// and unmanaged resources.
				if(disposing)
				{
					// Dispose managed resources.
					foreach (Object obj in childForms)
					{
						Control control = obj as Control;
						// FindForm is null for a control with no parent form, so the check
						// prevents a null reference before IsDisposed is read.
						if (control != null && control.FindForm() != null)
						{
							if (!(control.FindForm().IsDisposed))
							{
								control.FindForm().Close();
							}
						}
					}
				}
			}
			this.disposed = true;
		}

		public void ShowObservationGraphForm(Guid patientUid, GraphDisplayModeType graphDisplayMode)
		{
			// assumes metric entry mode
			ShowObservationGraphForm(patientUid, Guid.Empty, graphDisplayMode, true);
		}

		/// <summary>
		/// Each call creates a new chart window; an empty observationItemUid is passed by the
		/// two-argument overload.
		/// </summary>
		public void ShowObservationGraphForm(Guid patientUid, Guid observationItemUid, GraphDisplayModeType graphDisplayMode, bool metricEntryMode)
		{
			FormGrowthChart childForm = new FormGrowthChart();
			childForm.PatientUid = patientUid;
			childForm.ObservationItemUid = observationItemUid;
			childForm.MetricEntryMode =  metricEntryMode;
			childForm.ShowInTaskbar = true;
			// A new Guid on each call keeps the switch name unique, so several charts for the same
			// patient never share a name.
			childForm.FormSwitchName = "graph" + Guid.NewGuid().ToString();

			if (graphDisplayMode == GraphDisplayModeType.GraphObservation)
			{
				childForm.Name = "FormResultsChart";
			}
			childForm.GraphDisplayMode = graphDisplayMode;

			// The form is recorded before Show so Dispose can close it even if a later step
			// throws.
			childForms.Add(childForm);
			childForm.Show();

			// Forms for an empty patient id are not registered with the patient forms service.
			if (patientUid != Guid.Empty)
			{
				PrmApplication.ApplicationContext.PatientFormsService.AddForm(patientUid, childForm);
			}
		}

		public bool IsDisposed
		{
			get
			{
				return this.disposed;
			}
		}
	}
}
