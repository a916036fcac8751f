/*
 * Ties a UserControl view to its controller by storing the controller in the control's Tag, and on
 * Dispose releases the control only when the controller created it through the parameterless
 * constructor.
 */
using System;
using System.Windows.Forms;

namespace FormLibrary.Creator.Controller {
	/// <summary>
	/// Basisklasse für alle Controller.
	/// </summary>
	/// <typeparam name="T">Von Usercontrol abgeleitete viewklasse.</typeparam>
	public abstract class UIControllerBase<T> : ControllerBase, IDisposable where T : UserControl,new() {
		#region Private Attributes

		private T _Control;
		/// <summary>
		/// Set only by the parameterless constructor, so a control passed in by the caller remains
		/// the caller's to dispose.
		/// </summary>
		private readonly bool _DeleteOnDispose;

		#endregion

		#region Constructors


		public UIControllerBase(T form) {
			if (form == null) {
				throw new ArgumentNullException("The control managed by this form can not be null");
			}
			_Control = form;
			_Control.Tag = this;
		}

		
		public UIControllerBase()
			: this(new T()) {
			_DeleteOnDispose = true;
		}

		#endregion

		#region Destructor

		~UIControllerBase() {
				// Managed controls are not touched on the finalizer thread.
				_Control = null;
		}

		#endregion

		#region IDisposable Members

		public void Dispose() {
			if (_Control != null && _DeleteOnDispose) {
				_Control.Dispose();
			}
			// Cleared for caller-owned controls too, so Control returns null after Dispose in
			// every case.
			this._Control = null;
			GC.SuppressFinalize(this);
		}

		#endregion


		#region Public Properties

		public T Control {
			get {
				return _Control;
			}
		}

		#endregion 
	}
}
