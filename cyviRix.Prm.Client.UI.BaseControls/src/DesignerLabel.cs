using System;
using System.ComponentModel;
using System.Drawing;
using cyviRix.Prm.Client.Data;

namespace cyviRix.Prm.Client.UI.BaseControls
{
    /// <summary>
    /// This implementation builds off the toolbox bitmap of the label base class so that the visual studio
    /// will still draw this control on the designer even with the fact that the implementation overrides
    /// the get of the ICustomTypeDescriptor implementations and returns null when the designer calls in.  This
    /// will allow arbitrary design-time data items get/set without the compiler complaining about using a Null reference.
    /// </summary>
    [ToolboxBitmap(typeof(System.Windows.Forms.Label))]
    public class DesignerLabel : PrmLabel, ICustomTypeDescriptor
    {
        /// <summary>
        /// Attributes come from a fresh PrmLabel, so the designer sees the same attributes as a
        /// plain label.
        /// </summary>
        public System.ComponentModel.AttributeCollection GetAttributes()
        {
            return TypeDescriptor.GetAttributes(new PrmLabel());
        }
        public string GetClassName()
        {
            return this.GetType().Name;
        }
        public string GetComponentName()
        {
            return this.GetType().Name;
        }
        public System.ComponentModel.TypeConverter GetConverter()
        {
            // The remaining descriptor members return null; callers through ICustomTypeDescriptor
            // must tolerate null converters, events and properties.
            return null;
        }
        public System.ComponentModel.EventDescriptor GetDefaultEvent()
        {
            return null;
        }
        public System.ComponentModel.PropertyDescriptor GetDefaultProperty()
        {
            return null;
        }
        public object GetEditor(Type editorBaseType)
        {
            return null;
        }
        public System.ComponentModel.EventDescriptorCollection GetEvents(Attribute[] attributes)
        {
            return null;
        }
        public System.ComponentModel.EventDescriptorCollection GetEvents()
        {
            return null;
        }
        public System.ComponentModel.PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
            // Returning null here means the property grid gets no property list from this object
            // through this interface.
            return null;
        }
        public System.ComponentModel.PropertyDescriptorCollection GetProperties()
        {
            return null;
        }
        public object GetPropertyOwner(System.ComponentModel.PropertyDescriptor pd)
        {
            return null;
        }
    }
}
