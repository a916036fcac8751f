/*
 * Bridges managed event subscriptions to a COM connection point. Each add of a Click or
 * EcgConfigChanged handler finds the connection point through the container given to the
 * constructor, creates a sink helper, advises it and stores the returned cookie and delegate in a
 * shared list. Each remove unadvises the first sink holding an equal delegate, and when that was
 * the last sink it releases the connection point and drops the list, so the next add runs Init
 * again. All of this shared state is changed only while holding the lock on the instance.
 */
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;
using System.Threading;

namespace ECGSERIALXLib
{
	internal sealed partial class _DEcgSerialXEvents_EventProvider : _DEcgSerialXEvents_Event, System.IDisposable
	{
		
		IConnectionPointContainer m_ConnectionPointContainer;
		ArrayList m_aEventSinkHelpers;
		IConnectionPoint m_ConnectionPoint;
		
		/// <summary>
		/// Gets the connection point for the interface named by the GUID below and starts an empty
		/// sink list. It is called only under the lock, while the connection point is null.
		/// </summary>
		private void Init()
		{
			IConnectionPoint tmp;
			System.Guid g = new System.Guid(new byte[] 
				                    { 
				                        200, 192, 195, 8, 
				                        51, 39, 158, 78, 
				                        176, 172, 55, 229, 
				                        92, 58, 69, 167
				                    });

			m_ConnectionPointContainer.FindConnectionPoint(ref g, out tmp);
			m_ConnectionPoint = (IConnectionPoint)tmp;
			
			m_aEventSinkHelpers = new ArrayList();
		}
		
		#region  _DEcgSerialXEvents_Event Members
		
		event _DEcgSerialXEvents_ClickEventHandler _DEcgSerialXEvents_Event.Click
		{
		add
		{
			Monitor.Enter(this);
			
			try
			{
				// The connection point is null before the first add and again after the last sink
				// is removed, so subscribing again re-runs Init.
				if (m_ConnectionPoint == null)
				{	
					Init();
				}
				
				_DEcgSerialXEvents_SinkHelper eventSink = new _DEcgSerialXEvents_SinkHelper();
				int cookie;
				
				m_ConnectionPoint.Advise(eventSink, out cookie);
				// The cookie is kept so that remove can hand it back to Unadvise for this exact
				// sink.
				eventSink.m_dwCookie = cookie;
				eventSink.m_ClickDelegate = value;
				m_aEventSinkHelpers.Add(eventSink);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		
		remove
		{
			Monitor.Enter(this);
			
			try
			{
				if (m_aEventSinkHelpers != null)
				{					
					int intNumHelpers = m_aEventSinkHelpers.Count;
					
					// Only the first matching sink is removed, so a handler added twice needs two
					// removes. Breaking right after RemoveAt stops the loop from reading indexes
					// that have shifted.
					for (int intHelper = 0; intHelper < intNumHelpers; intHelper++)
					{
						_DEcgSerialXEvents_SinkHelper eventSink = (_DEcgSerialXEvents_SinkHelper) m_aEventSinkHelpers[intHelper];
						
						if ((eventSink.m_ClickDelegate != null) &&  eventSink.m_ClickDelegate.Equals(value))
						{
							m_aEventSinkHelpers.RemoveAt(intHelper);
							m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
							
							// intNumHelpers is the count before removal, so 1 means the list is
							// now empty. With two sinks it is 2, and the connection point is kept.
							if (intNumHelpers == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		}
		
		event _DEcgSerialXEvents_EcgConfigChangedEventHandler _DEcgSerialXEvents_Event.EcgConfigChanged
		{
		add
		{
			Monitor.Enter(this);
			
			try
			{
				if (m_ConnectionPoint == null)
				{	
					Init();
				}
				
				_DEcgSerialXEvents_SinkHelper eventSink = new _DEcgSerialXEvents_SinkHelper();
				int cookie;
				
				m_ConnectionPoint.Advise(eventSink, out cookie);
				eventSink.m_dwCookie = cookie;
				eventSink.m_EcgConfigChangedDelegate = value;
				m_aEventSinkHelpers.Add(eventSink);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		
		remove
		{
			Monitor.Enter(this);
			
			try
			{
				// Same steps as the Click remove, matched on the EcgConfigChanged delegate.
				if (m_aEventSinkHelpers != null)
				{					
					int intNumHelpers = m_aEventSinkHelpers.Count;
					
					for (int intHelper = 0; intHelper < intNumHelpers; intHelper++)
					{
						_DEcgSerialXEvents_SinkHelper eventSink = (_DEcgSerialXEvents_SinkHelper) m_aEventSinkHelpers[intHelper];
						
						if ((eventSink.m_EcgConfigChangedDelegate != null) &&  eventSink.m_EcgConfigChangedDelegate.Equals(value))
						{
							m_aEventSinkHelpers.RemoveAt(intHelper);
							m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
							
							if (intNumHelpers == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		}
		#endregion
		
        public _DEcgSerialXEvents_EventProvider(System.Object connectionPointContainer)
        {
            m_ConnectionPointContainer = ((IConnectionPointContainer) connectionPointContainer);
        }
        #region IDisposable Members

        /// <summary>
        /// Only suppresses finalization. Advised sinks stay connected until their handlers are
        /// removed.
        /// </summary>
        public void Dispose()
        {
            System.GC.SuppressFinalize(this);
        }
        #endregion	
	}
}
