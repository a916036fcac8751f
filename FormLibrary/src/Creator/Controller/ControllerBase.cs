using System;

namespace FormLibrary.Creator.Controller {
	/// <summary>
	/// Basisklasse für alle Controller. 
	/// </summary>
	public abstract class ControllerBase {

		/// <summary>
		/// A null handler means no subscribers, so the call is skipped; this is passed as sender.
		/// </summary>
		protected void InvokeEventHandler<T>(ControllerEvent<T> handler, T args) where T : EventArgs {
			if (handler != null) handler(this, args);
		}

	}

}
