using cyviRix.Prm.Client.Data;
using Neo.Core;
using Neo.Core.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Framework.Activation;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.BaseControls
{
    /// <summary>
    /// Helpers for walking control trees, thread-marshalled message boxes and status bar labels.
    /// </summary>
    public static class ControlUtility
    {
        /// <summary>
        /// This is a utility function that will recursively go through all controls in the root
        /// and find prm controls and checks if there is property ControlContextKey has string and 
        /// apply the control context to the control
        /// </summary>
        /// <param name="controlContext">control context to be used</param>
        /// <param name="controls">root controls</param>
        public static void InitFromControlContext(ControlContext controlContext, Control.ControlCollection controls)
        {
            if (controlContext == null) return;

            foreach (Control c in controls)
            {
                bool subControlSet = false;

                if (c is IPrmControl)
                {
                    IPrmControl ic = (IPrmControl)c;
                    if (!Uty.IsStringEmpty(ic.ControlContextKey))
                    {
                        // Keys with no entry, or whose entry is not a ControlContextValue, leave
                        // the control uninitialised and its children are searched instead.
                        object o = controlContext[ic.ControlContextKey];
                        if (o is ControlContextValue)
                        {
                            ic.InitControlFromContext((ControlContextValue)o);
                            subControlSet = true;
                        }
                    }
                }

                // Once a control has taken its value from the context, its children are not
                // visited, so a composite control owns initialising its own parts.
                if (!subControlSet) InitFromControlContext(controlContext, c.Controls);
            }
        }

        /// <summary>
        /// This is a utility function to find a child control it will do a depth-first child search
        /// for the control.
        /// </summary>
        /// <param name="controls">Collection of controls to search</param>
        /// <param name="type">type of control to search for</param>
        /// <returns>instance of the control if found or null</returns>
        public static Control FindChildControl(Control.ControlCollection controls, Type type)
        {
            foreach (Control c in controls)
            {
                // Matches subclasses of type and also controls whose type is exactly type; the
                // first match in depth-first order is returned.
                if (c.GetType().IsSubclassOf(type) || c.GetType() == type)
                    return c;
                if (c.HasChildren)
                {
                    Control control = FindChildControl(c.Controls, type);
                    if (control != null) return control;
                }
            }
            return null;
        }
        /// <summary>
        /// Walk up the tree of parent controls to get the one of type T
        /// </summary>
        public static T FindParentControl<T>(Control control) where T : class
        {
            // The starting control itself is tested first, so a control of type T returns itself.
            for (var p = control; p != null; p = p.Parent)
                if (typeof(T).IsInstanceOfType(p))
                    return p as T;

            return null;
        }

        /// <summary>
        /// Walk up the tree of parent controls to get the Form
        /// </summary>
        public static Form GetParentForm(Control control)
        {
            for (var p = control; p != null; p = p.Parent)
                if (typeof(Form).IsInstanceOfType(p))
                    return p as Form;

            return null;
        }

        /// <summary>
        /// Generic control searcher that takes in a parent control and a type of control and
        /// recursively searchs for all controls of that type that are contained within the parent
        /// control
        /// </summary>
        /// <typeparam name="T">Return Type</typeparam>
        /// <param name="control">Control to recursively find children of</param>
        /// <param name="includeRoot">Whether to include the current node when searching</param>
        /// <returns>IEnunmerable of generic type provided</returns>
        public static IEnumerable<T> GetChildControls<T>(this Control control, bool includeRoot = false) where T : Control
        {
            // The root is excluded by default, but each child is searched with the root included
            // so every descendant of type T is yielded.
            if (includeRoot && control is T) yield return (T)control;

            foreach (var item in control.Controls.Cast<Control>().SelectMany(x => x.GetChildControls<T>(true)))
            {
                if (item != null) yield return item;
            }
        }

        /// <summary>
        /// Helper function to find a toolstrip button by name
        /// </summary>
        public static ToolStripItem GetToolStripByName(ToolStrip toolStrip, string name)
        {
            foreach (ToolStripItem b in toolStrip.Items)
            {
                if (b.Name == name) return b;
            }
            return null;
        }

        /// <summary>
        /// Sets the state of the database status lable depending on the communication state
        /// </summary>
        /// <param name="statusLabelDataStore"></param>
        /// <param name="state"></param>
        public static void SetLabelDataStore(ToolStripLabel statusLabelDataStore, ServerCommunicationEventArgs.CommunicationState state)
        {
            // Without a main form there is no image list to draw from, so the label is left
            // unchanged.
            if (PrmApplication.ApplicationContext.IMainForm == null) return;

            if (state == ServerCommunicationEventArgs.CommunicationState.Sending)  //give indication request was sent
            {
                statusLabelDataStore.Image = PrmApplication.ApplicationContext.IMainForm.MenuToolbarImageList.Images["Database Connect.ico"];
                statusLabelDataStore.ToolTipText = "Waiting on data from the Database";
            }
            else  //give indication request has been received
            {
                statusLabelDataStore.Image = PrmApplication.ApplicationContext.IMainForm.MenuToolbarImageList.Images["Database Disconnected.ico"];
                statusLabelDataStore.ToolTipText = "Database idle";
            }
        }

        /// <summary>
        /// Sets the toolstripLabel text based on current value of round trips to the server
        /// </summary>
        /// <param name="statusLabelRoundTrips"></param>
        /// <param name="objectContexts"></param>
        /// <param name="roundTripsServer"></param>
        public static void SetLabelRoundTrip(ToolStripLabel statusLabelRoundTrips, ObjectContext[] objectContexts, int roundTripsServer)
        {
            int roundTrips = 0;
            int roundTripsCache = 0;

            foreach (ObjectContext oc in objectContexts)
            {
                // Null contexts in the array are skipped rather than counted as zero.
                if (oc != null)
                {
                    roundTrips += oc.ServerCount;
                    roundTripsCache += oc.CacheCount;
                }
            }

            // Only server round trips are shown; the cache count is summed but not displayed. The
            // server total is appended only when positive, e.g. "RT 12(3)".
            statusLabelRoundTrips.Text = string.Format("RT {0}", roundTrips);

            if (roundTripsServer > 0)
                statusLabelRoundTrips.Text += string.Format("({0})", roundTripsServer.ToString());

        }

        public delegate DialogResult InvokeMessageBoxDelegate(Control parent, string text, string caption, MessageBoxButtons buttons);

        public static DialogResult InvokeMessageBox(this Control parent, string text, string caption, MessageBoxButtons buttons)
        {
            // Called from a worker thread, the box is shown via Invoke on the UI thread, and the
            // caller blocks until the user answers.
            if (parent.InvokeRequired)
                return (DialogResult)parent.Invoke(new InvokeMessageBoxDelegate(InvokeMessageBox), parent, text, caption, buttons);

            return MessageBox.Show(parent, text, caption, buttons);
        }

        /// <summary>
        /// Pop-up dialog to ask user whether or not to retry failed operation
        /// </summary>
        /// <param name="parent"></param>
        /// <param name="rea"></param>
        public static void CommunicationRetryDialog(this Control parent, RetryEventArgs rea)
        {
            var text = "An interruption has occurred in the communication to the server.  Would you like to Retry the operation?";
            var caption = "Communication Disruption";

            if (rea.Exception != null)
                text = string.Format("An interruption of type {0} has occurred in the communication to the server.  Would you like to Retry the operation?{2}{2}Message: {1}", rea.Exception.GetType().Name, rea.Exception.Message, Environment.NewLine);

            // A disposed or already closed form shows no prompt, so Retry stays at whatever value
            // it already had.
            if (parent.IsDisposed) return;
            if (parent is PrmForm)
            {
                PrmForm pf = (PrmForm)parent;
                if (pf.IsClosed) return;
            }

            var dr = InvokeMessageBox(parent, text, caption, MessageBoxButtons.RetryCancel);

            // Only Retry sets the flag; Cancel leaves it unchanged, so the flag must start false
            // for Cancel to mean no retry.
            if (dr == DialogResult.Retry) rea.Retry = true;
        }

        /// <summary>
        /// Loops through all controls in parent recursively, adding an xml node and setting the name
        /// and handle attributes.  If the node has children it makes a recursive call.  The configuration
        /// allows for a filter based on a type name as well as the ability to supply an XML element to hang
        /// off of and add to.
        /// </summary>
        /// <param name="parent">Parent control</param>
        /// <param name="typeName">Name of type name to filter given control</param>
        /// <param name="root">The root XML element to append to</param>
        /// <returns>True if there was descendant controls of type or false</returns>
        public static bool GetControlList(Control parent, string typeName, XElement root)
        {
            // A null or empty type name means no filter, so every control is listed.
            Type type = (String.IsNullOrEmpty(typeName)) ? null : TypeResolver.GetTypeWithPartialName(typeName, true);
            return GetControlList(parent, type, root);
        }
        /// <summary>
        /// Loops through all controls in parent recursively, adding an xml node and setting the name
        /// and handle attributes.  If the node has children it makes a recursive call.  The configuration
        /// allows for a filter based on a type as well as the ability to supply an xml element to hang
        /// off of and append to.
        /// </summary>
        /// <param name="parent">Parent control</param>
        /// <param name="type">type to filter the child controls by</param>
        /// <param name="root">root xml element to append child elements to</param>
        /// <returns></returns>
        public static bool GetControlList(Control parent, Type type, XElement root)
        {
            bool retval = false;

            foreach (Control c in parent.Controls)
            {
                bool descendant = false;

                var node = new XElement(c.GetType().Name);
                node.SetAttributeValue("Name", c.Name);
                // Reading Handle forces creation of the window handle for controls that do not yet
                // have one.
                node.SetAttributeValue("HWND", c.Handle);
                node.SetAttributeValue("Location", c.Location);
                node.SetAttributeValue("Size", c.Size);

                // A container is added when any descendant matches, even if it does not match
                // itself, so the path to each match is kept.
                if (c.HasChildren && GetControlList(c, type, node))
                {
                    root.Add(node);
                    descendant = true;
                    retval = true;
                }

                if (type == null || type.IsInstanceOfType(c))
                {
                    // A container already added for its descendants is not added a second time
                    // when it also matches.
                    if (!descendant)
                        root.Add(node);

                    if (!retval) retval = true;
                }
            }

            return retval;
        }

        /// <summary>
        /// Extension method for allowing any control to call code that updates itself on a different thread
        /// with control invokation if required to perform the action required.
        /// </summary>
        /// <param name="obj">The control calling the extension method.</param>
        /// <param name="action">A lambda expression of the action to perform on the control.</param>
        public static void InvokeIfRequired(this ISynchronizeInvoke obj, MethodInvoker action)
        {
            if (obj.InvokeRequired)
            {
                var args = new object[0];
                // Off the UI thread the action is queued with BeginInvoke and this call returns
                // before the action runs.
                obj.BeginInvoke(action, args);
            }
            else
            {
                action();
            }
        }
    }
}
