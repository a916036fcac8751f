/*
 * Defers a callback until the application context raises ApplicationIdle or, with a positive
 * maximum wait, until a timer elapses. Start subscribes and starts the timer, and both handlers
 * call Fire. Fire detaches, stops the timer and runs the method either directly or through
 * BeginInvoke on the target control. Dispose detaches and disposes the timer.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.Timers;
using cyviRix.Prm.Client.UtilityLibrary;

namespace cyviRix.Prm.Client.Data
{
	/// <summary>
	/// Executes a method when the application becomes idle or when the maximum wait has elapsed
	/// </summary>
	public class ApplicationIdleProcessor : IDisposable
	{
		public delegate void ApplicationIdleMethod(object data);

		protected ApplicationIdleMethod method;
		protected System.Timers.Timer timer;
		protected bool invoke = false;
		protected object data;
		protected bool waitingFire = false;
		private bool disposed;
		protected Control target;
		protected Form targetForm;
		protected bool suspend;

		/// <summary>
		/// A maxWait of zero or less creates no timer, so only the idle event can trigger the call.
		/// </summary>
		public ApplicationIdleProcessor( ApplicationIdleMethod method, int maxWait, bool invoke )
		{
			this.method = method;
			this.invoke = invoke;
			target = (method.Target as Control);
			if( target != null )
			{
				// The parent form is looked up once here, so Fire can skip the call when that form
				// is disposed or has no handle.
				targetForm = Uty.GetParentControlInstance<Form>( target);
			}
			if( maxWait > 0 )
			{
				timer = new System.Timers.Timer();
				timer.Interval = maxWait;
				timer.Elapsed += new ElapsedEventHandler( timer_Elapsed );
			}
		}

		/// <summary>
		/// Preparate the class to execute the method
		/// </summary>				
		public void Start( object data )
		{
			this.data = data;
			waitingFire = true;
			PrmApplication.ApplicationContext.ApplicationIdle += new EventHandler( ApplicationContext_ApplicationIdle );
			if( timer != null && timer.Interval > 0 )
				timer.Start();
		}

		/// <summary>
		/// Turning Enabled off and on resets the countdown, so a full maxWait starts again; a
		/// stopped timer is left stopped.
		/// </summary>
		public void RestartTimer()
		{
			if( timer != null )
			{
				if( timer.Enabled )
				{
					timer.Enabled = false;
					timer.Enabled = true;
				}
			}
		}

		protected void Fire()
		{
			lock( this )
			{
				// While suspended, the subscription and timer stay in place, so a later idle event
				// or elapse tries the call again.
				if( !suspend )
				{
					waitingFire = false;
					PrmApplication.ApplicationContext.ApplicationIdle -= new EventHandler( ApplicationContext_ApplicationIdle );
					if( timer != null )
						timer.Stop();

					if( targetForm != null )
					{
						if( targetForm.IsDisposed || targetForm.IsHandleCreated == false)
						{
							return;
						}
					}

					// BeginInvoke moves the call onto the control's thread, since the timer's
					// Elapsed handler runs on a thread-pool thread.
					if( invoke )
					{
						try
						{
							if( target.IsHandleCreated && !target.IsDisposed )
								target.BeginInvoke( method, new object[]{ data } );
						}
						catch( Exception ex)
						{
							throw new ApplicationException("Error trying to invoke " + method.Method.Name + " for " + target.Name, ex);
						}
					}
					else
					{
						try
						{
							Control control = method.Target as Control;
							if( control == null || (control.IsHandleCreated && !control.IsDisposed) )
							{
								method(data);
							}
						}
						catch( Exception ex)
						{
							throw new ApplicationException("Error trying to invoke " + method.Method.Name + " for " + target.Name, ex);
						}

					}
				}
			}
		}

		private void ApplicationContext_ApplicationIdle(object sender, EventArgs e)
		{
			Fire();
		}

		private void timer_Elapsed(object sender, ElapsedEventArgs e)
		{
			Fire();
		}

		#region IApplicationIdle Members

		public bool WaitingFire
		{
			get
			{
				return waitingFire;
			}
		}

		public System.Windows.Forms.Control Target
		{
			get{ return target; }
			set{ target = value; }
		}

		public bool Suspend
		{
			get { return suspend; }
			set { suspend = value; }
		}

		#endregion

		#region IDisposable Members

		public bool IsDisposed
		{
			get{ return disposed; }
		}

		public void Dispose()
		{
			if( !disposed )
			{
				disposed = true;
				PrmApplication.ApplicationContext.ApplicationIdle -= new EventHandler( ApplicationContext_ApplicationIdle );
				if( timer != null )
					timer.Dispose();
			}
		}

		#endregion

	}
}
