/*
 * Recursive helpers that walk Windows Forms control trees and pick an action for each control by
 * the interfaces or concrete types it has. The walks hand a data object, object context or entity
 * object down to the controls that use them. They also load, save, clear and validate control
 * data, round-trip control values through an XML data string, subscribe ModifiedChanged handlers,
 * and set or reset Modified flags. Most walks stop descending at a control that handles its own
 * data, and they recurse only into plain containers. EntityObjectEventHandlerBuilder ties a
 * column-change subscription to an object's lifetime: it registers in the constructor and
 * unregisters in Dispose.
 */
using System;
using System.Xml;
using System.Windows.Forms;

using log4net;

using Neo.Core;
using Neo.Core.Util;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Framework.Exceptions;
using cyviRix.Framework.Util;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UtilityLibrary;

namespace cyviRix.Prm.Client.UI.BaseControls
{
    /// <summary>
    /// Holds no instance state; every method is static and works on the control collection or
    /// control passed in, mostly depth-first in collection order.
    /// </summary>
    public class DOControlUtility
    {
        /// <summary>
        /// Shared by all methods; each call site checks IsDebugEnabled first, so the format
        /// arguments, including the data object's string form, are only built when debug logging is
        /// on.
        /// </summary>
        protected static ILog logger = Logging.MyLogger;
        
        /// <summary>
        /// All members are static, so an instance carries nothing.
        /// </summary>
        public DOControlUtility() {}

        /// <summary>
        /// This will initialize control with any dataObjects it contains
        /// </summary>
        /// <param name="dataObject"></param>
        /// <param name="controls"></param>
        public static void InitDOControl(PrmDataObject dataObject, Control.ControlCollection controls, EventHandler childControlModifiedChanged)
        {
            // Only the first matching branch runs for each control, in this order: IDOControl,
            // then IControlObjectContext, then IControlEntityObject, then plain containers.
            // Children of the three interface kinds are not visited by this walk. Every
            // IPrmControl that allows it gets the handler added with +=, so calling this twice on
            // the same tree subscribes twice.
            foreach (Control c in controls)
            {
                if (c is IDOControl)
                {
                    if (logger.IsDebugEnabled)
                    {
                        logger.DebugFormat("InitDOControl IDOControl {0} {1} {2} {3}",
                            c.Name, c.GetType().Name, ((IDOControl)c).AutoUseParentDataObject, dataObject);
                    }
                    // A control with AutoUseParentDataObject false keeps its own data object, but
                    // it still gets the ModifiedChanged subscription below.
                    if (((IDOControl)c).AutoUseParentDataObject)
                    {
                        ((IDOControl)c).InitDOControl(dataObject);
                    }
                }
                else if (c is IControlObjectContext)
                {
                    // Context controls get only dataObject.Context, not the data object itself.
                    if (logger.IsDebugEnabled)
                    {
                        logger.DebugFormat("InitDOControl IControlObjectContext {0} {1} {2}",
                            c.Name, c.GetType().Name, dataObject);
                    }
                    ((IControlObjectContext)c).InitObjectContext(dataObject.Context);
                }
                else if (c is IControlEntityObject)
                {
                    if (logger.IsDebugEnabled)
                    {
                        logger.DebugFormat("InitDOControl IControlEntityObject {0} {1} {2} {3}",
                            c.Name, c.GetType().Name, dataObject.IsEntityObject, dataObject);
                    }
                    // The entity object (GO) is passed only when the data object wraps one;
                    // otherwise the control is left uninitialised here.
                    if (c is IControlEntityObject && dataObject.IsEntityObject)
                    {
                        ((IControlEntityObject)c).InitEntityObject(dataObject.GO);
                    }
                }
                else if (c.HasChildren)
                {
                    if (logger.IsDebugEnabled)
                    {
                        logger.DebugFormat("InitDOControl {0} {1} {2}",
                            c.Name, c.GetType().Name, dataObject);
                    }
                    // The same handler is passed down, so IPrmControls nested in plain containers
                    // are subscribed as well.
                    InitDOControl(dataObject, c.Controls, childControlModifiedChanged);
                }

                // initialize IPrmControl.Modified changed events
                if (c is IPrmControl && childControlModifiedChanged != null && ((IPrmControl)c).AllowModifiedEvent)
                {
                    ((IPrmControl)c).ModifiedChanged += childControlModifiedChanged;
                }
            }
        }

        /// <summary>
        /// Initializes controls event handler for IPrmControl ModifedChanged event.
        /// </summary>
        /// <param name="controls"></param>
        /// <param name="childControlModifiedChanged"></param>
        public static void InitModifiedChanged(Control.ControlCollection controls, EventHandler childControlModifiedChanged)
        {
            // With no handler there is nothing to subscribe, so the whole walk is skipped.
            if (childControlModifiedChanged == null) return;

            foreach (Control c in controls)
            {
                // initialize IPrmControl.Modified changed events
                if (c is IPrmControl && ((IPrmControl)c).AllowModifiedEvent)
                {
                    ((IPrmControl)c).ModifiedChanged += childControlModifiedChanged;
                }
                // Unlike InitDOControl, this descends into every control with children,
                // IPrmControls included, so nested ones are subscribed too.
                if (c.HasChildren) InitModifiedChanged(c.Controls, childControlModifiedChanged);
            }
        }

        /// <summary>
        /// This will initialize control with any ObjectContexts it contains
        /// </summary>
        /// <param name="objectContext"></param>
        /// <param name="controls"></param>
        public static void InitControlObjectContext(ObjectContext objectContext, Control.ControlCollection controls, EventHandler modifiedChangedEventHandler)
        {
            // Has the same shape as InitDOControl but with one interface: context controls get the
            // context, and only controls that are not context controls are descended into.
            foreach (Control c in controls)
            {
                if (c is IControlObjectContext)
                {
                    if (logger.IsDebugEnabled)
                    {
                        logger.DebugFormat("InitControlObjectContext IControlObjectContext {0} {1}",
                            c.Name, c.GetType().Name);
                    }
                    ((IControlObjectContext)c).InitObjectContext(objectContext);
                }
                else if (c.HasChildren)
                {
                    if (logger.IsDebugEnabled)
                    {
                        logger.DebugFormat("InitControlObjectContext {0} {1}",
                            c.Name, c.GetType().Name);
                    }
                    InitControlObjectContext(objectContext, c.Controls, modifiedChangedEventHandler);
                }

                // initialize IPrmControl.Modified changed events
                if (modifiedChangedEventHandler != null)
                {
                    // The subscription does not depend on which branch ran, so a context control
                    // or a container that is also an IPrmControl is subscribed at its own level.
                    if (c is IPrmControl && ((IPrmControl)c).AllowModifiedEvent)
                    {
                        ((IPrmControl)c).ModifiedChanged += modifiedChangedEventHandler;
                    }
                }
            }
        }

        /// <summary>
        /// This will initialize control with any entityobjects it contains
        /// </summary>
        /// <param name="eo"></param>
        /// <param name="controls"></param>
        public static void InitControlEntityObject(IGeneralObject eo, Control.ControlCollection controls, EventHandler modifiedChangedEventHandler)
        {
            // A control that is both an entity and a context control gets only the entity object,
            // because that branch is tested first. Context-only controls get eo.Context.
            foreach (Control c in controls)
            {
                if (c is IControlEntityObject)
                {
                    if (logger.IsDebugEnabled)
                    {
                        logger.DebugFormat("InitControlEntityObject IControlEntityObject {0} {1} {2}",
                            c.Name, c.GetType().Name, eo);
                    }
                    ((IControlEntityObject)c).InitEntityObject(eo);
                }
                else if (c is IControlObjectContext)
                {
                    if (logger.IsDebugEnabled)
                    {
                        logger.DebugFormat("InitControlEntityObject IControlObjectContext {0} {1} {2}",
                            c.Name, c.GetType().Name, eo);
                    }
                    ((IControlObjectContext)c).InitObjectContext(eo.Context);
                }
                else if (c.HasChildren)
                {
                    if (logger.IsDebugEnabled)
                    {
                        logger.DebugFormat("InitControlEntityObject {0} {1} {2}",
                            c.Name, c.GetType().Name, eo);
                    }
                    // Recursion reaches only controls that matched neither interface.
                    DOControlUtility.InitControlEntityObject(eo, c.Controls, modifiedChangedEventHandler);
                }

                // initialize IPrmControl.Modified changed events
                if (modifiedChangedEventHandler != null)
                {
                    if (c is IPrmControl && ((IPrmControl)c).AllowModifiedEvent)
                    {
                        ((IPrmControl)c).ModifiedChanged += modifiedChangedEventHandler;
                    }
                }
            }
        }

        public static void LoadData(Control.ControlCollection controls)
        {
            // Holds the current control so the catch block can name it in the error message.
            Control c = null;

            foreach (Control c1 in controls)
            {
                c = c1;

                // Any exception from a control's own LoadData is rethrown as a DeveloperException
                // that names the control, with the original kept as the inner exception.
                try
                {
                    if (c is IParentDOControl)
                    {
                        if (logger.IsDebugEnabled)
                        {
                            logger.DebugFormat("Loading IParentDOControl {0} {1}",
                                c.Name, c.GetType().Name);
                        }
                        ((IParentDOControl)c).LoadData(); // load data no clear required
                        // The continue statements skip the descent below: a control of these three
                        // kinds loads its own contents, and its children are not visited here.
                        continue;
                    }
                    else if (c is IControlObjectContext)
                    {
                        if (logger.IsDebugEnabled)
                        {
                            logger.DebugFormat("Loading IControlObjectContext {0} {1}",
                                c.Name, c.GetType().Name);
                        }
                        ((IControlObjectContext)c).LoadData(); // load data no clear required
                        continue;
                    }
                    else if (c is IControlEntityObject)
                    {
                        if (logger.IsDebugEnabled)
                        {
                            logger.DebugFormat("Loading IControlEntityObject {0} {1}",
                                c.Name, c.GetType().Name);
                        }
                        ((IControlEntityObject)c).LoadData(); // load data no clear required
                        continue;
                    }
                }
                catch (Exception exp)
                {
                    throw new DeveloperException(
                        "Error loading data into control " + c.Name + ".", exp);
                }

                // Reached only for controls of none of the three kinds.
                if (c.HasChildren)
                {
                    if (logger.IsDebugEnabled)
                    {
                        logger.DebugFormat("Loading Child Controls {0} {1}",
                            c.Name, c.GetType().Name);
                    }
                    DOControlUtility.LoadData(c.Controls);
                }
            }
        }

        /// <summary>
        /// This load certain controls in the collection with the data string.
        /// Loads controls where parent control Name equals Control name attribute inside data string.
        /// Rip out Control by Name and asign it as Value.
        /// Preqrequist: first child of XML stream is always root node regardless of the root node name.
        /// </summary>
        /// <param name="controls"></param>
        /// <param name="strData"></param>
        public static void LoadDataString(Control.ControlCollection controls, string strData, bool recurseToChildren = true)
        {
            // The wrapping root element lets a string holding several top-level Control elements,
            // such as <Control Name="a"/><Control Name="b"/>, parse as one document.
            XmlDocument doc = new XmlDocument();
            try
            {
                doc.LoadXml("<root>" + strData + "</root>");
            }
            catch (Exception)
            {
                // Malformed data leaves every control unchanged and raises nothing. Recursive
                // calls re-parse and re-wrap their own string.
                return; // ignore invalid data
            }

            XmlNode parentNode = null;
            foreach (Control c in controls)
            {
                if (c is IParentDOControl)
                {
                    // The XPath descendant axis finds the first Control element with this Name at
                    // any depth of the document, so the names are expected to be unique across the
                    // string. The control receives the element's OuterXml, including its own tag.
                    try
                    {
                        // search Control by name in data string
                        parentNode = doc.FirstChild.SelectSingleNode(
                            "descendant::Control[@Name='" + c.Name + "']");
                        // When no element matches, the control's LoadDataString is not called and
                        // its current values stay.
                        if (parentNode != null) ((IParentDOControl)c).LoadDataString(parentNode.OuterXml);
                        
                        // A false value stops after the control itself. Recursive calls below use
                        // the default of true.
                        if (!recurseToChildren) continue;
                        //This needed to be done to get the chidren don't break anything else
                        if (c.HasChildren)
                        {
                            // The children search only the matched element's inner XML when that
                            // element has child nodes and the control has a ColumnName. Otherwise
                            // they search the full original string again.
                            if (parentNode != null && parentNode.HasChildNodes
                                && !Uty.IsStringEmpty(((IPrmControl)c).ColumnName))
                                LoadDataString(c.Controls, parentNode.InnerXml);
                            else
                                LoadDataString(c.Controls, strData);
                        }
                    }
                    catch (Exception exp)
                    {
                        // Wraps the failure in a plain Exception naming the control, unlike
                        // LoadData, which uses DeveloperException.
                        throw new Exception(
                            "Error loading data into control " + c.Name + ".", exp);
                    }
                }
                else if (c.HasChildren)
                {
                    // get child data into data string and try again
                    LoadDataString(c.Controls, strData);
                }
            }
            return;
        }

        public static bool SaveData(Control.ControlCollection controls)
        {
            // Runs the save with the required-field check in force.
            return SaveData(controls, false);
        }

        /// <summary>
        /// Returns false at the first control whose SaveData fails. Controls before it have already
        /// saved, and the rest are not attempted. The three kinds are cast to IControlLoadSave for
        /// the call.
        /// </summary>
        public static bool SaveData(Control.ControlCollection controls, bool bBypassRequiredCheck)
        {
            foreach (Control c in controls)
            {
                // Despite its name, the flag stays true when the control saved itself, and the
                // descent below runs only when it is false, so only plain controls have their
                // children saved.
                bool bCheckChildren = true;
                if (c is IParentDOControl)
                {
                    if (! ((IControlLoadSave)c).SaveData(bBypassRequiredCheck)) return false;
                }
                else if (c is IControlObjectContext)
                {
                    if (! ((IControlLoadSave)c).SaveData(bBypassRequiredCheck)) return false;
                }
                else if (c is IControlEntityObject)
                {
                    if (! ((IControlLoadSave)c).SaveData(bBypassRequiredCheck)) return false;
                }
                else
                {
                    bCheckChildren = false;
                }
                // For a plain control without children this is skipped. A failure anywhere in a
                // child subtree makes the whole call return false.
                if (!bCheckChildren && c.HasChildren && ! DOControlUtility.SaveData(c.Controls, bBypassRequiredCheck)) 
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Saves to string any data which was loaded from data string previously.
        /// </summary>
        /// <param name="controls"></param>
        /// <param name="strData"></param>
        /// <returns></returns>
        public static bool SaveDataString(Control.ControlCollection controls, out string strData)
        {
            // The out value is set first, so callers get an empty string when the method returns
            // false partway through.
            strData = "";
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            
            foreach (Control c in controls)
            {
                string strData1 = "";
                
                if (c is IParentDOControl)
                {
                    IParentDOControl ctl = (IParentDOControl)c;
                    // Any control refusing to save aborts the whole string. The partial builder
                    // content is dropped.
                    if (!ctl.SaveDataString(false, out strData1))
                        return false;
                    // Controls reporting an empty string add no element at all.
                    if (!Uty.IsStringEmpty(strData1))
                    {
                        string typeName = c.GetType().Name;
                        // The control's string is placed right after the opening attributes, so it
                        // must start with attributes. For example, Value="5" from control a of
                        // type T gives <Control Name="a" ControlType="T" Value="5"/> after the
                        // check below. A string already ending in '>' must close the element
                        // itself, for example Value="5"><Item/></Control>.
                        sb.AppendFormat("<Control Name=\"{0}\" ControlType=\"{1}\" {2}",
                            c.Name, typeName, strData1);
                        if (strData1.Substring(strData1.Length - 1, 1) != ">") sb.Append("/>");
                    }
                }                
                else if (c.HasChildren) // search child controls
                {
                    string strData2;
                    // Plain containers add no element of their own. Nested controls' elements are
                    // appended flat, which LoadDataString's descendant search still finds by Name.
                    if (!DOControlUtility.SaveDataString(c.Controls, out strData2)) return false;
                    sb.Append(strData2);
                }
            }
            
            strData = sb.ToString();
            return true;
        }

        public static void ClearData(Control.ControlCollection controls)
        {
            foreach (Control c in controls)
            {
                // IParentDOControls clear themselves, and their children are not visited. Other
                // controls are searched for nested ones.
                if (c is IParentDOControl)
                {
                    IParentDOControl ctl = (IParentDOControl)c;
                    ctl.ClearData();
                }
                else if (c.HasChildren)
                {
                    DOControlUtility.ClearData(c.Controls);
                }
            }
        }
        
        /// <summary>
        /// Stops at the first control that fails and returns false. The container is passed
        /// unchanged to each IParentDOControl.
        /// </summary>
        public static bool ValidateRequiredInContainer(Control.ControlCollection controls, Control container)
        {
            foreach (Control c in controls)
            {
                IParentDOControl dc = c as IParentDOControl;
                if (dc != null)
                {
                    if (! dc.ValidateRequiredInContainer(container))
                        return false;
                }
                else
                {
                    // Recurses into every other control. A leaf has an empty collection, so that
                    // call returns true.
                    if (! DOControlUtility.ValidateRequiredInContainer(
                        c.Controls, container))
                        return false;
                }
            }
            return true;
        }

        public static bool ValidateRequired(Control.ControlCollection controls)
        {
            // Validates with no container (null).
            return ValidateRequiredInContainer(controls, null);
        }

        /// <summary>
        /// Cleans the data object of each PrmDOUserControl whose entity object differs from that of
        /// its nearest PrmDOUserControl or PrmDOForm ancestor. If both refer to the same entity, or
        /// there is no such ancestor, the object is left alone. Every control is recursed into, so
        /// nested user controls are each compared with their own nearest ancestor.
        /// </summary>
        public static void CleanData(Control.ControlCollection controls)
        {
            foreach (Control c in controls)
            {
                PrmDOUserControl uc = c as PrmDOUserControl;
                if (uc != null && uc.DataObject != null && uc.DataObject.GO != null)
                {
                    // IScope class information to get to root user control
                    Control parent = uc.Parent;
                    // The climb stops at the first ancestor of either kind, so at most one of the
                    // two comparisons below applies.
                    while (parent != null && ! (parent is PrmDOUserControl) && ! (parent is PrmDOForm))
                        parent = parent.Parent;

                    // where different clean data object
                    PrmDOUserControl puc = parent as PrmDOUserControl;
                    if (puc != null && puc.DataObject != null
                        && ! puc.DataObject.CompareEnitityObject(uc.DataObject))
                        uc.DataObject.Clean();
                     // where different clean data object
                    PrmDOForm puf = parent as PrmDOForm;
                    if (puf != null && puf.DataObject != null
                        && !puf.DataObject.CompareEnitityObject(uc.DataObject))
                        uc.DataObject.Clean();
                }
                DOControlUtility.CleanData(c.Controls);
            }
        }

        /// <summary>
        /// Starts at the control itself and climbs. An IDOControl with a data object answers with
        /// its GO. One with no data object ends the search with null unless AutoUseParentDataObject
        /// is set; if it is set, the same control is still checked as an entity control and a form
        /// before the climb goes on. Null comes back when the top is reached.
        /// </summary>
        public static IGeneralObject GetParentGeneralObject(Control control)
        {
            for (Control c = control; c != null; c = c.Parent)
            {
                if (c is IDOControl)
                {
                    if (((IDOControl)c).DataObject != null)
                        return ((IDOControl)c).DataObject.GO;
                    else if (! ((IDOControl)c).AutoUseParentDataObject)
                        return null;
                }
                if (c is IControlEntityObject && ((IControlEntityObject)c).EO != null)
                {
                    return ((IControlEntityObject)c).EO;
                }
                PrmDOForm uf = c as PrmDOForm;
                if (uf != null && uf.DataObject  != null)
                {
                    return uf.DataObject.GO;
                }
            }
            return null;
        }

        public static void LoadAutoComplete(string formName, Control.ControlCollection controls)
        {
            // Every PrmTextBox at any depth gets the form name, including text boxes nested inside
            // other text boxes.
            foreach (Control c in controls)
            {
                PrmTextBox ptb = c as PrmTextBox;
                if (ptb != null)
                {
                    ptb.LoadAutoComplete(formName);
                }
                if (c.HasChildren)
                {
                    DOControlUtility.LoadAutoComplete(formName, c.Controls);
                }
            }
        }

        /// <summary>
        /// Mirrors LoadAutoComplete over the same set of text boxes, without a form name.
        /// </summary>
        public static void SaveAutoComplete(Control.ControlCollection controls)
        {
            foreach (Control c in controls)
            {
                PrmTextBox ptb = c as PrmTextBox;
                if (ptb != null)
                {
                    ptb.SaveAutoComplete();
                }
                if (c.HasChildren)
                {
                    DOControlUtility.SaveAutoComplete(c.Controls);
                }
            }
        }

        /// <summary>
        /// This is for Fields with modified property. and the actual control and
        /// will always set its modified property as well.
        /// </summary>
        /// <param name="control"></param>
        /// <param name="val"></param>
        protected static void SetModified(Control control, bool val)
        {
            // Reflection looks up a public Modified property on the runtime type, so any control
            // type exposing one is reached without a shared interface. Types without it are
            // skipped. Every descendant is then visited.
            System.Reflection.PropertyInfo pi = control.GetType().GetProperty("Modified");
            if (pi != null) pi.SetValue(control, val, null);
            
            //Loop through all of the controls. and do whe same thing
            foreach (Control ctrl in control.Controls)
            {
                DOControlUtility.SetModified(ctrl, val);
            }
        }

        /// <summary>
        /// Marks every control in the tree Modified. IParentDOControls are remapped only when
        /// AutoUseParentDataObject is set, and their children are not walked here. SetModified
        /// already covers a control's whole subtree, so descendants of plain containers are marked
        /// again on each recursive level, ending with the same value.
        /// </summary>
        public static void RemapDOControl(PrmDataObject dataObject, Control.ControlCollection controls)
        {
            foreach (Control c in controls)
            {
                if (c is IParentDOControl)
                {
                    // Assumes every IParentDOControl is also an IDOControl; the cast throws
                    // otherwise.
                    IDOControl dc = (IDOControl)c;
                    DOControlUtility.SetModified(c, true);
                    if (dc.AutoUseParentDataObject)
                    {
                        dc.RemapDOControl(dataObject);
                    }
                }
                else
                {
                    DOControlUtility.SetModified(c, true);
                    if (c.HasChildren)
                    {
                        DOControlUtility.RemapDOControl(dataObject, c.Controls);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the data object of the nearest IDOControl or PrmDOForm, starting at c itself. An
        /// IDOControl with a null DataObject returns null rather than letting the climb continue. A
        /// null control, or running off the top of the tree, also gives null.
        /// </summary>
        public static PrmDataObject DataObject(Control c)
        {
            if (c == null) return null;
            
            if (c is IDOControl)
            {
                return ((IDOControl)c).DataObject;
            }
            else if (c is PrmDOForm)
            {
                return ((PrmDOForm)c).DataObject;
            }
            return DataObject(c.Parent);
        }

        /// <summary>
        /// Depth-first search for the first PrmDOUserControl or PrmTextBox whose ColumnName matches
        /// ignoring case. A matched control ends the search. Any other control, including a user
        /// control or text box that does not match, is searched into.
        /// </summary>
        public static IParentDOControl FindControl(string columnName, Control.ControlCollection controls)
        {
            foreach (Control c in controls)
            {
                if (c is PrmDOUserControl && string.Compare(
                    ((PrmDOUserControl)c).ColumnName, columnName, true) == 0)
                {
                    return ((PrmDOUserControl)c);
                }
                else if (c is PrmTextBox && string.Compare(
                    ((PrmTextBox)c).ColumnName, columnName, true) == 0)
                {
                    return ((PrmTextBox)c);
                }
                else
                {
                    IParentDOControl ctl = FindControl(columnName, c.Controls);
                    if (ctl != null) return ctl;
                }
            }
            return null;
        }

        /// <summary>
        /// Checks c itself before its descendants in pre-order. Names compare case-sensitively, and
        /// c must not be null.
        /// </summary>
        public static Control FindControlByName(string name, Control c)
        {
            if (c.Name == name) return c;
            foreach (Control c1 in c.Controls)
            {
                Control c2 = FindControlByName(name, c1);
                if (c2 != null) return c2;
            }
            return null;
        }

        public static PrmDOUserControl GetParentDOUserControl(Control c)
        {
            // Starts at the parent, so c itself is never returned even when it is a
            // PrmDOUserControl.
            for (Control parent = c.Parent; parent != null; parent = parent.Parent)
            {
                if (parent is PrmDOUserControl)
                {
                    return (PrmDOUserControl)parent;
                }
            }
            return null;
        }

        /// <summary>
        /// Sets IPrmControl.Modified event to call childControlModifiedChanged
        /// method when control is modified.
        /// </summary>
        /// <param name="controls"></param>
        /// <param name="childControlModifiedChanged"></param>
        public static void SetModifiedChangedEvent(Control.ControlCollection controls, System.EventHandler childControlModifiedChanged)
        {
            // Subscribes nested IPrmControls the same way as InitModifiedChanged. A null handler
            // is checked per control, so the tree is still walked with nothing subscribed.
            foreach (Control c in controls)
            {
                // initialize IPrmControl.Modified changed events
                if (c is IPrmControl && childControlModifiedChanged != null
                    && ((IPrmControl)c).AllowModifiedEvent)
                {
                    ((IPrmControl)c).ModifiedChanged += childControlModifiedChanged;
                }
                if (c.HasChildren) DOControlUtility.SetModifiedChangedEvent(
                    c.Controls, childControlModifiedChanged);
            }
        }

        /// <summary>
        /// Resets Modified on c and on every descendant that is an IPrmControl.
        /// </summary>
        public static void ClearModified(Control c)
        {
            if (c is IPrmControl) // set Modified flag caller specified
                ((IPrmControl)c).Modified = false;
            if (c.HasChildren) // recursively call child controls
            {
                foreach (Control c0 in c.Controls)
                    DOControlUtility.ClearModified(c0);
            }
        }

        /// <summary>
        /// Parses Xml data string for Attribute and returns the attribute's value.
        /// </summary>
        /// <param name="data"></param>
        /// <param name="attr"></param>
        /// <returns></returns>
        public static string GetXmlAttributeValue(string data, string attr)
        {
            // Null or empty data gives null.
            if (String.IsNullOrEmpty(data)) return null;
            // Data not starting with '<' is taken as a bare attribute list and wrapped. For
            // example, Name="a" Type="b" becomes <data Name="a" Type="b" />, and asking for Type
            // returns b.
            XmlDocument doc = new XmlDocument();
            // in case it's just attributes string, surround with place holder <data ...>
            if (data[0] != '<') data = string.Format(@"<data {0} />", data);
            // Malformed XML throws to the caller, unlike LoadDataString, which ignores it.
            doc.LoadXml(data);
            XmlNode node = doc.FirstChild;
            if (node != null) 
            {
                // Only the first node's attributes are read. A missing attribute gives null.
                XmlAttribute a = node.Attributes[attr];
                if (a != null) return a.Value;
            }
            return null;
        }

        public static void ClearControls(Control.ControlCollection controls)
        {
            foreach (Control c in controls) 
            {
                // Disabled or hidden controls are skipped together with their whole subtree.
                if (c.Enabled && c.Visible) 
                {
                    // Read-only text and find fields keep their values. Check boxes and money
                    // spans are cleared unconditionally. Apart from the timespan control, these
                    // specific types are not descended into, while every other control is recursed
                    // into.
                    if (c is PrmTextBox)
                    {
                        if (! ((PrmTextBox)c).ReadOnly)
                            ((PrmTextBox)c).Text = "";
                    }
                    else if (c is PrmCheckBox) ((PrmCheckBox)c).Checked = false;
                    else if (c is FindTextControl)
                    {
                        if (!((FindTextControl)c).ReadOnly)
                            ((FindTextControl)c).Clear();
                    }
                    else if (c is Find.ControlTimespan)
                    {
                        ((Find.ControlTimespan)c).ClearSelection();
                        DOControlUtility.ClearControls(c.Controls);
                    }
                    else if (c is PrmMoneyspan) ((PrmMoneyspan)c).Clear();
                    else DOControlUtility.ClearControls(c.Controls);
                }
            }
        }

        public static void SetRequiredFields(Control control, string name)
        {
            // The current user's configuration gives the required-field element for this name.
            // Without one, nothing changes.
            XmlElement el = ((ICurrentUserBase)PrmApplication.ApplicationContext.CurrentUser).GetRequiredFields(name);
            if (el == null) return;

            // Each child element names a slash-separated Path of control names and a final Name.
            // For example, Path "a/b" with Name "c" first finds a anywhere below control, then b
            // below a, then marks the direct child c of b as required.
            foreach (XmlElement nd in el.ChildNodes)
            {
                string strPath = nd.GetAttribute("Path");
                string strName = nd.GetAttribute("Name");
                Control goControl = control;
                string[] arr = strPath.Split('/');
                foreach (string name1 in arr)
                {
                    Control ctrl = null;
                    // A segment not found leaves goControl where it was, so later segments search
                    // from the last control found. Empty segments, as from a leading slash, are
                    // not searched.
                    if (! String.IsNullOrEmpty(name1)) ctrl = DOControlUtility.FindControlByName(name1, goControl);
                    if (ctrl != null) goControl = ctrl;
                    // Moves to a direct child with the segment's name when present.
                    // FindControlByName above has usually already landed on that control.
                    if (goControl.Controls.ContainsKey(name1)) goControl = goControl.Controls[name1];
                }
                // The final name is looked up only among the direct children of the resolved
                // control. A missing control, or one that is not IRequired, is ignored.
                if (goControl.Controls.ContainsKey(strName)) 
                {
                    IRequired reqCtrl = goControl.Controls[strName] as IRequired;
                    if (reqCtrl != null)
                        reqCtrl.Required = true;
                }
            }
        }

        public static void HasFocus(Control c)
        {
            // Writes a line to the console for each focused control in the subtree.
            if (c.Focused) System.Console.WriteLine("Control " + c.Name + " has focus");
            foreach (Control ctrl in c.Controls) DOControlUtility.HasFocus(ctrl);
        }
    }

    /// <summary>
    /// Links one column-change subscription to this object's lifetime: the constructor registers,
    /// and Dispose unregisters with the same handler, null and entity arguments.
    /// </summary>
    public class EntityObjectEventHandlerBuilder : IDisposable
    {
        private IEntityObject _eo;
        private Neo.Core.Util.ColumnChangeBroker.ColumnChangeHandler _handler;

        public EntityObjectEventHandlerBuilder(IEntityObject eo, 
            Neo.Core.Util.ColumnChangeBroker.ColumnChangeHandler handler)
        {
            _eo = eo; _handler = handler;
            // Registers through the entity's own context, so eo and its Context must be non-null
            // when constructed.
            _eo.Context.RegisterForColumnChanges(_handler, null, _eo);
        }

        public void Dispose() 
        {
            // Clearing the fields makes a second Dispose call a no-op.
            if (_eo != null)
            {
                _eo.Context.UnRegisterForColumnChanges(_handler, null, _eo);
                _eo = null; _handler = null;
            }
        }
    }
}
