/*
 * Receives callbacks from the SpiroActiveX COM control through its _DSpiroActiveXEvents sink
 * interface and forwards each one to the owning AxSpiroActiveX wrapper. Each callback builds a new
 * empty EventArgs and calls the matching Raise method on the parent, passing the parent as sender
 * so handlers see the wrapper rather than this sink.
 */
using System;
using System.Runtime.InteropServices;

namespace AxSPIROACTIVEXLib
{
    /// <summary>
    ///A helper class that handles the event sink interface of SpiroActiveX
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxSpiroActiveXEventMulticaster : SPIROACTIVEXLib._DSpiroActiveXEvents 
    {
		/// <summary>
		/// Set once by the constructor and dereferenced by every callback, so a null parent would
		/// throw on the first event.
		/// </summary>
		private AxSpiroActiveX parent;

		public AxSpiroActiveXEventMulticaster(AxSpiroActiveX parent)
		{
			this.parent = parent;
		}

		public virtual void Click() 
		{
			EventArgs e = new EventArgs();
			parent.RaiseOnClickEvent(parent, e);
		}
	        
		public virtual void SpiroReportReady() 
		{
			EventArgs e = new EventArgs();
			parent.RaiseOnSpiroReportReady(parent, e);
		}	        
	        
		public virtual void CalReportReady() 
		{
			EventArgs e = new EventArgs();
			parent.RaiseOnCalReportReady(parent, e);
		}	        
	        
		public virtual void RequestSensorCalibration() 
		{
			EventArgs e = new EventArgs();
			parent.RaiseOnRequestSensorCalibration(parent, e);
		}	        
	        
		public virtual void SpiroConfigChanged() 
		{
			EventArgs e = new EventArgs();
			parent.RaiseOnSpiroConfigChanged(parent, e);
		}	        
	        
		public virtual void CommonConfigChanged() 
		{
			EventArgs e = new EventArgs();
			parent.RaiseOnCommonConfigChanged(parent, e);
		}	        
	        
		/// <summary>
		/// Follows the same forwarding pattern as every other callback here.
		/// </summary>
		public virtual void SpiroEnding()
		{
			EventArgs e = new EventArgs();
			parent.RaiseOnSpiroEnding(parent, e);
		}
    }
}
