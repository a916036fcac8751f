using System;
using System.Threading;
using System.Windows.Forms;
using log4net;

namespace cyviRix.Prm.Client.Data
{
	/// <summary>
	/// This class is used to asynchronously load a control that acts independently from others. Beware about cross threading errors!
	/// </summary>
	public class AsyncLoad : IDisposable
	{
		#region Delegates

		public delegate bool LoadData( object data );
		public delegate void LoadUI( object data );
		#endregion

		#region Properties
		protected bool disposed = false;
		private Control control;
		private LoadData loadData;
		private Delegate loadUI;
		#endregion

		#region Members

		public AsyncLoad( Control control )
		{
			this.control = control;
		}

		/// <summary>
		/// Start an asynchronous load 
		/// <param name="loadData"/>The method that loads the data
		/// <param name="loadUI"/>The method that updates the UI once loaded
		/// <param name="data"/>The data to pass for the UI
		/// </summary>
		public void StartLoad( LoadData loadData, Delegate loadUI, object data )
		{
			this.loadUI = loadUI;
			this.loadData = loadData;
			// Each call starts a new thread that uses the delegates passed to this call, so an
			// overlapping StartLoad does not change which delegates an earlier run uses.
			Thread backgroundThread = new Thread( new ParameterizedThreadStart( d => this.Run( loadData, loadUI, d ) ) );
			// STA lets the loader use COM or clipboard components that require a single-threaded
			// apartment.
			backgroundThread.SetApartmentState( ApartmentState.STA );
			backgroundThread.Start( data );
		}

		protected void Load( object data )
		{
			Run( loadData, loadUI, data );
		}

		private void Run( LoadData loadData, Delegate loadUI, object data )
		{
			// Dispose only sets a flag and is checked before and after loading. A load already
			// running is not interrupted, and its result is dropped.
			if( disposed )
				return;
			//kick off the async
			if( loadData( data ) && !disposed )
			{
				// The UI update runs on the control's thread. BeginInvoke throws if the control
				// has no handle; the UI update is then dropped.
				try
				{
					control.BeginInvoke( loadUI, new object[]{ data } );
				}
				catch( InvalidOperationException )
				{
				}
			}
		}

		#endregion

		#region IDisposable Members

		public void Dispose()
		{
			disposed = true;
		}

		#endregion

	}
}
