/*
 * Bridges managed event subscriptions to a COM event source through its connection point. Each
 * add_ method connects lazily through the container given to the constructor. It then gives the
 * one handler its own _ApplicationEvents_SinkHelper, registers that helper with Advise, and keeps
 * it with its cookie in a list shared by all events. Each remove_ method finds the first helper
 * whose slot for that event holds an equal delegate, drops it and calls Unadvise with its cookie.
 * When the last helper goes, the connection point is released and both shared fields are reset to
 * null, so the next add_ calls Init again.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;

namespace BELROLOR
{
    internal sealed partial class _ApplicationEvents_EventProvider : BELROLOR._ApplicationEvents_Event, System.IDisposable
    {
        /// <summary>
        /// The cast throws InvalidCastException here if Container does not implement
        /// IConnectionPointContainer. No connection point is looked up yet; that waits for the
        /// first add_ call.
        /// </summary>
        public _ApplicationEvents_EventProvider(System.Object Container)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)Container;
        }

        /// <summary>
        /// Calls Finalize directly and then tells the garbage collector not to run the finalizer
        /// for this object, so that work is done once, here, rather than again on collection.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Source object handed to the constructor; Init asks it for the connection point, and it
        /// is kept for the life of this provider.
        /// </summary>
        IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One _ApplicationEvents_SinkHelper per subscribed handler, in subscription order, for all
        /// events together; null before the first add and again after the last handler is removed.
        /// </summary>
        ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Connection point found by Init. Null means either not yet connected or released after
        /// the last remove, and every add_ tests it to decide whether Init must run.
        /// </summary>
        IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            IConnectionPoint pCP = null;
            // Interface id of the outgoing interface to look up, built with the Guid(byte[])
            // constructor from a 16-byte array.
            Guid g = new Guid(new byte[] { 0x83, 0x9c, 0x4f, 0xc5, 0x59, 0x77, 0xd3, 0x11, 0x94, 0x64, 0x00, 0x20, 0x18, 0x80, 0x5e, 0xc4 });
            // The ComTypes declaration of FindConnectionPoint returns void, so a failure surfaces
            // as an exception that ends the add_ call before any helper is created or stored.
            m_ConnectionPointContainer.FindConnectionPoint(ref g, out pCP);
            m_ConnectionPoint = (IConnectionPoint)(pCP);
            // A fresh list is made each time Init runs, which happens only while m_ConnectionPoint
            // is null, so it pairs with the reset done in the remove_ methods.
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Subscribes h through its own helper and its own Advise connection. Adding the same
        /// handler twice makes two helpers with two cookies, so it takes two removes to drop both.
        /// </summary>
        public void add_OnNewPatient(_ApplicationEvents_OnNewPatientEventHandler h)
        {
            lock (this)
            {
                // Connects on the first subscription of any event, or again after the last handler
                // was removed and the connection released.
                if (m_ConnectionPoint == null)
                    Init();
                _ApplicationEvents_SinkHelper helper = new _ApplicationEvents_SinkHelper();
                int cookie;
                // Advise runs before the helper is stored. If it throws, the helper never reaches
                // the list and the shared state stays as it was.
                m_ConnectionPoint.Advise(helper, out cookie);
                // The cookie from Advise is the only key Unadvise accepts for this connection, so
                // it is kept on the helper for the matching remove.
                helper.m_dwCookie = cookie;
                // Only this slot of the helper is set. Its other event slots stay null, so remove_
                // methods for other events, which skip null slots, never match it.
                helper.m_OnNewPatientDelegate = h;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes only the first matching helper. Delegate equality compares target and method, so
        /// a separate delegate instance for the same method on the same object matches. With no
        /// match, nothing changes.
        /// </summary>
        public void remove_OnNewPatient(_ApplicationEvents_OnNewPatientEventHandler h)
        {
            lock (this)
            {
                // A null list means nothing is subscribed, so removing is a quiet no-op.
                if (m_aEventSinkHelpers == null)
                    return;
                // len is read once before the loop; indexing stays valid because the loop breaks
                // right after RemoveAt.
                int len = m_aEventSinkHelpers.Count;
                for (int i = 0; i < len; i++)
                {
                    _ApplicationEvents_SinkHelper sinkHelper = (_ApplicationEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (sinkHelper.m_OnNewPatientDelegate != null && sinkHelper.m_OnNewPatientDelegate.Equals(h) == true)
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        // len counts the list before RemoveAt, so len == 1 means the list is now
                        // empty. With two handlers, the first remove sees len 2 and keeps the
                        // connection; the second sees len 1 and releases it.
                        if (len == 1)
                        {
                            // Drops the runtime's reference to the connection point. Nulling both
                            // fields afterwards makes the next add_ call Init for a new one.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Same steps as add_OnNewPatient, with h stored in the OnNewTest slot; helpers for every
        /// event share the one list and the one connection point.
        /// </summary>
        public void add_OnNewTest(_ApplicationEvents_OnNewTestEventHandler h)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _ApplicationEvents_SinkHelper helper = new _ApplicationEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // A helper carries exactly one handler, so each slot is filled on a helper of its
                // own.
                helper.m_OnNewTestDelegate = h;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Searches the same shared list as every other remove_, but matches only helpers whose
        /// OnNewTest slot is set.
        /// </summary>
        public void remove_OnNewTest(_ApplicationEvents_OnNewTestEventHandler h)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int len = m_aEventSinkHelpers.Count;
                for (int i = 0; i < len; i++)
                {
                    _ApplicationEvents_SinkHelper sinkHelper = (_ApplicationEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (sinkHelper.m_OnNewTestDelegate != null && sinkHelper.m_OnNewTestDelegate.Equals(h) == true)
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        // Because the list is shared, this releases the connection only when this
                        // helper was the last of any event. With one OnNewPatient and one
                        // OnNewTest handler, removing the test handler sees len 2 and keeps the
                        // connection.
                        if (len == 1)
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

        /// <summary>
        /// Subscribes h for OnNewInterpretation; the lock on this instance keeps Init, Advise and
        /// the list update from interleaving with any other add_ or remove_.
        /// </summary>
        public void add_OnNewInterpretation(_ApplicationEvents_OnNewInterpretationEventHandler h)
        {
            lock (this)
            {
                // m_ConnectionPoint, not the list, is tested here; Init sets the two together and
                // the remove_ methods clear them together.
                if (m_ConnectionPoint == null)
                    Init();
                _ApplicationEvents_SinkHelper helper = new _ApplicationEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnNewInterpretationDelegate = h;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Under the same lock as the add_ methods, so the count read below cannot change during
        /// the search.
        /// </summary>
        public void remove_OnNewInterpretation(_ApplicationEvents_OnNewInterpretationEventHandler h)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int len = m_aEventSinkHelpers.Count;
                for (int i = 0; i < len; i++)
                {
                    _ApplicationEvents_SinkHelper sinkHelper = (_ApplicationEvents_SinkHelper)m_aEventSinkHelpers[i];
                    // The null check skips helpers made for other events, whose
                    // OnNewInterpretation slot was never set.
                    if (sinkHelper.m_OnNewInterpretationDelegate != null && sinkHelper.m_OnNewInterpretationDelegate.Equals(h) == true)
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        // Releasing here happens only after Unadvise, so the connection point is
                        // still live when the last cookie is revoked.
                        if (len == 1)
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

        /// <summary>
        /// Subscribes h for OnSelectPatient with its own cookie, independent of any other
        /// OnSelectPatient handlers.
        /// </summary>
        public void add_OnSelectPatient(_ApplicationEvents_OnSelectPatientEventHandler h)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _ApplicationEvents_SinkHelper helper = new _ApplicationEvents_SinkHelper();
                int cookie;
                // Advise registers the helper object itself as the event sink on the COM source.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnSelectPatientDelegate = h;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Unsubscribes one OnSelectPatient handler; other handlers, including equal ones added
        /// more than once, stay connected.
        /// </summary>
        public void remove_OnSelectPatient(_ApplicationEvents_OnSelectPatientEventHandler h)
        {
            lock (this)
            {
                // Guards the case where no add_ has run yet or every handler was removed already.
                if (m_aEventSinkHelpers == null)
                    return;
                int len = m_aEventSinkHelpers.Count;
                for (int i = 0; i < len; i++)
                {
                    _ApplicationEvents_SinkHelper sinkHelper = (_ApplicationEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (sinkHelper.m_OnSelectPatientDelegate != null && sinkHelper.m_OnSelectPatientDelegate.Equals(h) == true)
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if (len == 1)
                        {
                            // After this, m_ConnectionPoint is null, so an add_ for any event
                            // reconnects through Init.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes h for OnSelectTest using the shared connection point, creating it if needed.
        /// </summary>
        public void add_OnSelectTest(_ApplicationEvents_OnSelectTestEventHandler h)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _ApplicationEvents_SinkHelper helper = new _ApplicationEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnSelectTestDelegate = h;
                // The helper joins the list only after it holds both its cookie and its delegate,
                // so every stored helper can be matched and unadvised.
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Unsubscribes the first OnSelectTest helper holding a delegate equal to h.
        /// </summary>
        public void remove_OnSelectTest(_ApplicationEvents_OnSelectTestEventHandler h)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int len = m_aEventSinkHelpers.Count;
                for (int i = 0; i < len; i++)
                {
                    _ApplicationEvents_SinkHelper sinkHelper = (_ApplicationEvents_SinkHelper)m_aEventSinkHelpers[i];
                    // Comparing slots rather than helper identity lets a caller remove by passing
                    // an equal delegate, not the exact instance added.
                    if (sinkHelper.m_OnSelectTestDelegate != null && sinkHelper.m_OnSelectTestDelegate.Equals(h) == true)
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        // True only when the list held this single helper before removal.
                        if (len == 1)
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

        /// <summary>
        /// Subscribes h for OnQuit; each call adds one more Advise connection to the source.
        /// </summary>
        public void add_OnQuit(_ApplicationEvents_OnQuitEventHandler h)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _ApplicationEvents_SinkHelper helper = new _ApplicationEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Stored after Advise, so the handler is set on the helper once it joins the list.
                helper.m_OnQuitDelegate = h;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Unsubscribes one OnQuit handler; a handler never added leaves the list and connection
        /// untouched.
        /// </summary>
        public void remove_OnQuit(_ApplicationEvents_OnQuitEventHandler h)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int len = m_aEventSinkHelpers.Count;
                for (int i = 0; i < len; i++)
                {
                    _ApplicationEvents_SinkHelper sinkHelper = (_ApplicationEvents_SinkHelper)m_aEventSinkHelpers[i];
                    // Matches only helpers whose OnQuit slot holds a delegate equal to h.
                    if (sinkHelper.m_OnQuitDelegate != null && sinkHelper.m_OnQuitDelegate.Equals(h) == true)
                    {
                        // RemoveAt shifts later helpers down, which is why the loop stops at the
                        // first match instead of continuing.
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if (len == 1)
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

        /// <summary>
        /// Subscribes h for OnUpdatePatient, connecting first if there is no live connection point.
        /// </summary>
        public void add_OnUpdatePatient(_ApplicationEvents_OnUpdatePatientEventHandler h)
        {
            lock (this)
            {
                // Init runs inside the lock, so two concurrent first subscriptions cannot both
                // create a connection point.
                if (m_ConnectionPoint == null)
                    Init();
                _ApplicationEvents_SinkHelper helper = new _ApplicationEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnUpdatePatientDelegate = h;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Unsubscribes the first OnUpdatePatient helper equal to h and revokes its cookie.
        /// </summary>
        public void remove_OnUpdatePatient(_ApplicationEvents_OnUpdatePatientEventHandler h)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int len = m_aEventSinkHelpers.Count;
                for (int i = 0; i < len; i++)
                {
                    _ApplicationEvents_SinkHelper sinkHelper = (_ApplicationEvents_SinkHelper)m_aEventSinkHelpers[i];
                    // A null slot means the helper belongs to another event and is passed over.
                    if (sinkHelper.m_OnUpdatePatientDelegate != null && sinkHelper.m_OnUpdatePatientDelegate.Equals(h) == true)
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        // The shared connection is released only when no helper of any event
                        // remains.
                        if (len == 1)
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

        /// <summary>
        /// Subscribes h for OnUpdateTest on a helper of its own.
        /// </summary>
        public void add_OnUpdateTest(_ApplicationEvents_OnUpdateTestEventHandler h)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _ApplicationEvents_SinkHelper helper = new _ApplicationEvents_SinkHelper();
                int cookie;
                // The cookie identifies this one Advise connection, separate from those of every
                // other helper.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnUpdateTestDelegate = h;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Unsubscribes one OnUpdateTest handler from the shared list.
        /// </summary>
        public void remove_OnUpdateTest(_ApplicationEvents_OnUpdateTestEventHandler h)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int len = m_aEventSinkHelpers.Count;
                for (int i = 0; i < len; i++)
                {
                    _ApplicationEvents_SinkHelper sinkHelper = (_ApplicationEvents_SinkHelper)m_aEventSinkHelpers[i];
                    // Equality here follows delegate semantics, so for a multicast delegate the
                    // whole invocation list must match.
                    if (sinkHelper.m_OnUpdateTestDelegate != null && sinkHelper.m_OnUpdateTestDelegate.Equals(h) == true)
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if (len == 1)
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

        /// <summary>
        /// Subscribes h for OnDeletePatient, reusing the connection point if one is already live.
        /// </summary>
        public void add_OnDeletePatient(_ApplicationEvents_OnDeletePatientEventHandler h)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _ApplicationEvents_SinkHelper helper = new _ApplicationEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnDeletePatientDelegate = h;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Unsubscribes the first OnDeletePatient helper whose delegate equals h.
        /// </summary>
        public void remove_OnDeletePatient(_ApplicationEvents_OnDeletePatientEventHandler h)
        {
            lock (this)
            {
                // No list means nothing to unadvise and no connection point to release.
                if (m_aEventSinkHelpers == null)
                    return;
                int len = m_aEventSinkHelpers.Count;
                for (int i = 0; i < len; i++)
                {
                    _ApplicationEvents_SinkHelper sinkHelper = (_ApplicationEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (sinkHelper.m_OnDeletePatientDelegate != null && sinkHelper.m_OnDeletePatientDelegate.Equals(h) == true)
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        // Reached only when the removed helper was the sole entry, so no cookies
                        // remain open on this connection point.
                        if (len == 1)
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

        /// <summary>
        /// Subscribes h for OnDeleteTest with a new helper and cookie.
        /// </summary>
        public void add_OnDeleteTest(_ApplicationEvents_OnDeleteTestEventHandler h)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _ApplicationEvents_SinkHelper helper = new _ApplicationEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnDeleteTestDelegate = h;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Unsubscribes one OnDeleteTest handler; later duplicates stay until removed in turn.
        /// </summary>
        public void remove_OnDeleteTest(_ApplicationEvents_OnDeleteTestEventHandler h)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int len = m_aEventSinkHelpers.Count;
                for (int i = 0; i < len; i++)
                {
                    // The cast holds because only _ApplicationEvents_SinkHelper objects are ever
                    // added to the list.
                    _ApplicationEvents_SinkHelper sinkHelper = (_ApplicationEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (sinkHelper.m_OnDeleteTestDelegate != null && sinkHelper.m_OnDeleteTestDelegate.Equals(h) == true)
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if (len == 1)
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

        /// <summary>
        /// Subscribes h for OnValidatePatient; the connection point comes from Init when none is
        /// live.
        /// </summary>
        public void add_OnValidatePatient(_ApplicationEvents_OnValidatePatientEventHandler h)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _ApplicationEvents_SinkHelper helper = new _ApplicationEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnValidatePatientDelegate = h;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Unsubscribes the first OnValidatePatient helper whose delegate equals h.
        /// </summary>
        public void remove_OnValidatePatient(_ApplicationEvents_OnValidatePatientEventHandler h)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int len = m_aEventSinkHelpers.Count;
                for (int i = 0; i < len; i++)
                {
                    _ApplicationEvents_SinkHelper sinkHelper = (_ApplicationEvents_SinkHelper)m_aEventSinkHelpers[i];
                    // Helpers for the other events leave this slot null and are skipped.
                    if (sinkHelper.m_OnValidatePatientDelegate != null && sinkHelper.m_OnValidatePatientDelegate.Equals(h) == true)
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        // Last helper gone: release the connection point and reset the shared
                        // state, as in every other remove_.
                        if (len == 1)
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
