/*
 * Supplies a design-time property named Observation whose value is a UidAndName pair picked in a
 * modal find dialog. The descriptor holds one value, returned for whatever component it is asked
 * about. It also keeps a list of component and handler pairs; SetValue and ResetValue store the
 * value, then call only the handlers registered for that component. GetEditor gives the grid a
 * PropertyEditorObservationItem, which opens FormFind with the descriptor's observation uid and
 * returns the picked item's uid and name, or null when nothing usable is picked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using cyviRix.Framework.Events;
using cyviRix.Prm.Client.Data;
using Neo.Core;


namespace cyviRix.Prm.Client.UI.BaseControls
{
    public class PropertyDescriptorObservationItem : PropertyDescriptor
    {
        // item that defines what gets serialized / deserialized for PropertyDescriptor.Name and .Value
        public class UidAndName
        {
            protected Guid uid;
            protected string name;

            public UidAndName(Guid uid, string name)
            {
                this.uid = uid;
                this.name = name;
            }

            public Guid Uid { get { return uid; } }
            public string Name { get { return name; } }

            /// <summary>
            /// Returns only the name, so the uid never appears where the item is shown as text.
            /// </summary>
            public override string ToString()
            {
                return name;
            }
        }

        // editor for displaying a list of observation items to choose from
        internal class PropertyEditorObservationItem : UITypeEditor
        {
            protected Guid observationUid;

            public PropertyEditorObservationItem(Guid observationUid)
            {
                this.observationUid = observationUid;
            }

            public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
            {
                // Without an application context, EditValue could not create its object context,
                // so no edit button is offered.
                if (PrmApplication.ApplicationContext == null)
                    return UITypeEditorEditStyle.None;
                return UITypeEditorEditStyle.Modal;
            }

            public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
            {
                using (ObjectContext oc = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                {
                    // The edited component, cast to Control, becomes the owner of both the find
                    // dialog and the message box.
                    var ctrl = context.Instance as Control;
                    var pan = ControlUtility.FindParentControl<PrmPanelUserControl>(ctrl);

                    using (FormFind f = new FormFind(oc, "RelObservationObservationItem", true, false))
                    {
                        // Hands the observation uid to the find form under the key ObservationUid
                        // before the form is shown.
                        f.ControlContext.Add("ObservationUid", observationUid, true, false);
                        // Cancel, an empty selection or an item whose ValueTypeID is 0 each return
                        // null, which leaves no value chosen.
                        if (f.ShowDialog(ctrl) == DialogResult.Cancel)
                            return null;

                        if (f.ControlFind.SelectedItems.Count == 0)
                            return null;

                        // Only the first selected item is read, even when more are selected.
                        short valueType = f.ControlFind.SelectedItems.Item(0).GetStoredPropertyValue<short>("ValueTypeID");
                        if (valueType == 0)
                        {
                            MessageBox.Show(ctrl, "The Observation Item you selected must have a Value Type in order to be used");
                            return null;
                        }

                        return new UidAndName(f.ControlFind.SelectedItems.Item(0).GetStoredPropertyValue<Guid>("ObservationItemUid"),
                            f.ControlFind.SelectedItems.Item(0).Name);

                    }
                }
            }
        }

        // our variables
        protected Guid observationUid;
        protected UidAndName value;

        /// <summary>
        /// Each entry pairs a component with a handler added through AddValueChanged; the same pair
        /// may appear more than once.
        /// </summary>
        protected List<KeyValuePair<Object, EventHandler>> propertyChangedHandlers; // list of (owners, handlers)

        // constructor
        public PropertyDescriptorObservationItem(Guid observationUid, UidAndName value)
            : base("Observation", new Attribute[0])
        {
            this.observationUid = observationUid;
            this.value = value;
            this.propertyChangedHandlers = new List<KeyValuePair<Object, EventHandler>>();
        }

        /// <summary>
        /// Radio buttons inside a PrmGroupBox give false; every other control, including radio
        /// buttons placed elsewhere, gives true.
        /// </summary>
        public static bool ShouldShowPropertyDescriptorObservationItem(Control control)
        {
            if (control is PrmRadioButton)
                return !(control.Parent is PrmGroupBox);
            return true;
        }


        public override bool IsReadOnly { get { return false; } }

        public override Type PropertyType { get { return typeof(UidAndName); } }

        public override Type ComponentType { get { return typeof(UidAndName); } }

        public override bool CanResetValue(object component)
        {
            return true;
        }

        public override void ResetValue(object component)
        {
            // The matching handlers receive the new value, null here, wrapped in GenericEventArgs.
            value = null;
            foreach (KeyValuePair<Object, EventHandler> kv in propertyChangedHandlers)
            {
                if (kv.Key == component)
                    kv.Value(component, new GenericEventArgs<UidAndName>(value));
            }
        }

        public override object GetValue(object component)
        {
            return value;
        }

        public override void SetValue(object component, object value)
        {
            // The one stored value is replaced whichever component is passed; only the
            // notifications are filtered by component.
            this.value = (UidAndName)value;
            foreach (KeyValuePair<Object, EventHandler> kv in propertyChangedHandlers)
            {
                if (kv.Key == component)
                    kv.Value(component, new GenericEventArgs<UidAndName>((UidAndName)value));
            }
        }

        public override bool ShouldSerializeValue(object component)
        {
            return true;
        }




        public override Object GetEditor(Type editorBaseType)
        {
            // show our custom property editor
            return new PropertyEditorObservationItem(observationUid);
        }

        public override String Category { get { return " Dralano"; } }

        public override Boolean SupportsChangeEvents { get { return true; } }

        public override void AddValueChanged(Object component, EventHandler handler)
        {
            this.propertyChangedHandlers.Add(new KeyValuePair<Object, EventHandler>(component, handler));
        }

        public override void RemoveValueChanged(Object component, EventHandler handler)
        {
            // Removes only the first matching pair and breaks at once, which also stops the
            // foreach from going on after the list changes.
            foreach (KeyValuePair<Object, EventHandler> kv in this.propertyChangedHandlers)
            {
                if ((kv.Key == component) && (kv.Value == handler))
                {
                    this.propertyChangedHandlers.Remove(kv);
                    break;
                }
            }
        }
    }
}
