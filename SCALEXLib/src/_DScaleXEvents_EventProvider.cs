/*
 * Bridges the COM connection-point events of a source object to .NET subscriptions for two events,
 * weight ready and settings changed. The first add on either event calls Init, which looks up one
 * connection point and creates the sink-helper list. Each add advises a new sink holding the
 * delegate and its cookie. Each remove unadvises the first matching sink, and removing the last
 * sink releases the connection point so that the next add runs Init again. Every accessor locks on
 * the provider.
 */
using System;



using System.Collections;

using System.Runtime.InteropServices;

using System.Runtime.InteropServices.ComTypes;

namespace SCALEXLib

{
    [ClassInterface(ClassInterfaceType.None)]

    [TypeLibType(TypeLibTypeFlags.FHidden)]

    internal sealed partial class _DScaleXEvents_EventProvider :

        _DScaleXEvents_Event, IDisposable

    {

        /// <summary>
        /// Set by the constructor and queried by Init for the connection point.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Shared by both events and holds every advised sink of either kind; it is null before the
        /// first add and after the last remove.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Null while nothing is subscribed, which is how add knows to call Init.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;



        event _DScaleXEvents_WeightReadyEventHandler _DScaleXEvents_Event.WeightReady
        {
        add
        {

            lock (this)

            {

                // The connection point and the sink list exist only while at least one handler of
                // either event is subscribed.
                if (m_ConnectionPoint == null)

                    Init();



                _DScaleXEvents_SinkHelper oSink =

                    new _DScaleXEvents_SinkHelper();



                int cookie;

                // Each handler gets its own sink and cookie, so adding the same delegate twice
                // advises twice and needs two removes.
                m_ConnectionPoint.Advise(oSink, out cookie);

                oSink.m_dwCookie = cookie;

                oSink.m_WeightReadyDelegate = value;

                m_aEventSinkHelpers.Add(oSink);

            }

        }

        remove
        {

            lock (this)

            {

                if (m_aEventSinkHelpers != null)

                {

                    int lCnt = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < lCnt; i++)

                    {

                        _DScaleXEvents_SinkHelper oSink =

                            (_DScaleXEvents_SinkHelper)m_aEventSinkHelpers[i];



                        // Sinks made for the other event have this field null and are skipped.
                        if (oSink.m_WeightReadyDelegate != null && oSink.m_WeightReadyDelegate.Equals(value))

                        {

                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.Unadvise(oSink.m_dwCookie);

                            // lCnt is the count before RemoveAt, so 1 means no sink of either
                            // event remains; one weight handler plus one settings handler gives
                            // lCnt 2, and the connection point is kept.
                            if (lCnt == 1)

                            {

                                Marshal.ReleaseComObject(m_ConnectionPoint);

                                m_ConnectionPoint = null;

                                m_aEventSinkHelpers = null;

                            }

                            // Only the first matching sink is removed per call.
                            break;

                        }

                    }

                }

            }

        }
        }

        event _DScaleXEvents_ScaleXSettingsChangedEventHandler _DScaleXEvents_Event.ScaleXSettingsChanged
        {
        add
        {

            lock (this)

            {

                // Both events share the one connection point that Init sets up.
                if (m_ConnectionPoint == null)

                    Init();



                _DScaleXEvents_SinkHelper oSink =

                    new _DScaleXEvents_SinkHelper();



                int cookie;

                m_ConnectionPoint.Advise(oSink, out cookie);

                oSink.m_dwCookie = cookie;

                oSink.m_ScaleXSettingsChangedDelegate = value;

                m_aEventSinkHelpers.Add(oSink);

            }

        }

        remove
        {

            lock (this)

            {

                if (m_aEventSinkHelpers != null)

                {

                    int lCnt = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < lCnt; i++)

                    {

                        _DScaleXEvents_SinkHelper oSink =

                            (_DScaleXEvents_SinkHelper)m_aEventSinkHelpers[i];



                        // Matches only sinks whose settings-changed delegate equals the handler
                        // being removed.
                        if (oSink.m_ScaleXSettingsChangedDelegate != null && oSink.m_ScaleXSettingsChangedDelegate.Equals(value))

                        {

                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.Unadvise(oSink.m_dwCookie);

                            if (lCnt == 1)

                            {

                                Marshal.ReleaseComObject(m_ConnectionPoint);

                                m_ConnectionPoint = null;

                                m_aEventSinkHelpers = null;

                            }

                            break;

                        }

                    }

                }

            }

        }
        }

        //--------------------------------------------------//

        // Constructor                                      //

        //--------------------------------------------------//

        public _DScaleXEvents_EventProvider(Object obj)

        {

            // The cast throws if the object is not a connection point container, so construction
            // fails before any add.
            m_ConnectionPointContainer =

                (IConnectionPointContainer)obj;

        }

        /// <summary>

        /// A method used for initializing the class's private fields.

        /// </summary>

        private void Init()

        {

            IConnectionPoint tmpConnectionPoint = null;

            // Identifies the event interface whose connection point is requested.
            Guid tmpEventGuid = new Guid(new byte[] {

                93,

                35,

                6,

                137,

                79,

                221,

                92,

                75,

                170,

                133,

                118,

                155,

                188,

                23,

                17,

                147 });

            m_ConnectionPointContainer.FindConnectionPoint(

                ref tmpEventGuid, out tmpConnectionPoint);

            m_ConnectionPoint = tmpConnectionPoint;

            m_aEventSinkHelpers = new System.Collections.ArrayList();

        }

        #region IDisposable Members



        /// <summary>
        /// Only suppresses finalization, and no sink is unadvised here.
        /// </summary>
        public void Dispose()

        {


            GC.SuppressFinalize(this);

        }



        #endregion

    }

}
