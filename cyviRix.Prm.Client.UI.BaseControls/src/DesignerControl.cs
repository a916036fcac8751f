using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;

namespace cyviRix.Prm.Client.UI.BaseControls
{
    /// <summary>
    /// This can be use to enhance a control designer view at design time, the developer could add/remove property about the design time.
    /// </summary>
    /// <example>
    /// In Desigener.LoadDate, or control load event you could overwrite the color of their dotnet mammth user control, so that it can
    /// have a dng feel at design time.
    /// <code>
    /// Font normalFont = new Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
    /// this.basicAge.ControlCaptionColor = BaseColor.ControlCaptionColor;
    /// this.basicAge.ControlCaptionFont = normalFont;
    /// btnNoGestation.Font = normalFont;
    /// btnViewGestation.Font = new Font(btnViewGestation.Font.FontFamily, 7.75F);
    /// btnNoGestation.BackColor = BaseColor.BaseButtonColor;
    /// this.makeSureLabel.Font = normalFont;
    /// this.alertLabel.Font = normalFont;
    /// </code>
    /// </example>
    public class DesignerControl : Control, ICustomTypeDescriptor
    {
        #region Members
        /// <summary>
        /// Wrapped control. Every descriptor query is forwarded to it, so the property grid edits
        /// this control rather than the wrapper.
        /// </summary>
        protected Control control;
        protected bool basic;
        protected List<PropertyDescriptor> propertiesToAdd;
        #endregion

        #region Constructor
        /// <summary>
        /// The constructor
        /// </summary>
        /// <param name="control">the desiger control</param>
        /// <param name="basic">remove of the normal property for a control, if basic is true, it will removr these property <see cref="advancedProperties"/></param>
        public DesignerControl(Control control, bool basic)
        {
            this.control = control;
            this.basic = basic;
            propertiesToAdd = new List<PropertyDescriptor>();
        }
        /// <summary>
        /// The default property to remove. 
        /// </summary>
        /// <remarks>
        /// To add property, please override this list.
        /// </remarks>
        protected List<string> propertiesToRemove = new List<string> { 
    "AutoUseParentDataObject",
    "AccessibleDescription",
    "AccessibleName",
    "AccessibleRole",
    "AllowDrop",
    "AllowModifiedEvent",
    "Anchor",
    "AutoScrollMinSize",
    "AutoScrollMargin",
    "AutoSize",
    "AutoSizeMode",
    "AutoValidate",
    "BackgroundImage",
    "BackgroundImageLayout",
    "CausesValidation",
    "ColumnName",
    "ControlContext",
    "ControlContextKey",
    "ContextMenuStrip",
    "Cursor",
    "DataBindings",
    "DataObject",
    "FlatStyle",
    "Image",
    "ImageAlign",
    "ImageIndex",
    "ImageKey",
    "ImageList",
    "ImeMode",
    "Locked",
    "MaximumSize",
    "Margin",
    "MinimumSize",
    "Padding",
    "RightToLeft",
    "SaveWhenModified",
    "ToolTipText",
    "TabStop",
    "TabIndex",
    "UseCompatibleTextRendering",
    "UseWaitCursor",
    "Visible",   
    "PropertiesToHide",
    "AdvancedPropertiesToHide"};

        /// <summary>
        /// If the basic is true, these property will be remove.
        /// </summary>
        protected string[] advancedProperties = new string[] {"BackColor","BorderStyle","Dock","Enabled","ReadOnly"};
        #endregion

        #region methods
        public Control Control { get { return control; } }

        /// <summary>
        /// Add the property want to remove
        /// </summary>
        public void AddPropertyToRemove(params string[] propertyNames)
        {
            foreach (string name in propertyNames)
            {
                propertiesToRemove.Add(name);
            }
        }

        public void AddPropertyDescriptor(PropertyDescriptor pd)
        {
            propertiesToAdd.Add(pd);
        }

        /// <summary>
        /// PropertiesToHide and AdvancedPropertiesToHide are in propertiesToRemove, so these two
        /// members never show up in the property list themselves.
        /// </summary>
        public interface IPropertiesToHide
        {
            string[] PropertiesToHide
            {
                get;
            }

            string[] AdvancedPropertiesToHide
            {
                get;
            }
        }
        #endregion

        #region ICustomTypeDescriptor Members

        /// <summary>
        /// Attributes, names, converter, editor and events all come from the wrapped control
        /// unchanged. Only the property list is filtered.
        /// </summary>
        public AttributeCollection GetAttributes()
        {
            AttributeCollection attr = TypeDescriptor.GetAttributes(control);
            return attr;
        }

        public string GetClassName()
        {
            return TypeDescriptor.GetClassName(control);
        }

        public string GetComponentName()
        {
            return TypeDescriptor.GetComponentName(control);
        }

        public TypeConverter GetConverter()
        {
            return TypeDescriptor.GetConverter(control);
        }

        public EventDescriptor GetDefaultEvent()
        {
            return TypeDescriptor.GetDefaultEvent(control);
        }

        public PropertyDescriptor GetDefaultProperty()
        {
            return TypeDescriptor.GetDefaultProperty(control);
        }

        public object GetEditor(Type editorBaseType)
        {
            return TypeDescriptor.GetEditor(control, editorBaseType);
        }

        public EventDescriptorCollection GetEvents(Attribute[] attributes)
        {
            return TypeDescriptor.GetEvents(control, attributes);
        }

        public EventDescriptorCollection GetEvents()
        {
            return TypeDescriptor.GetEvents(control);
        }

        public PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
            // The attribute filter is applied to the wrapped control's properties only.
            // Descriptors in propertiesToAdd are appended without it.
            PropertyDescriptorCollection pdc = TypeDescriptor.GetProperties(control, attributes);
            return RemoveProperty(pdc);
        }

        public PropertyDescriptorCollection GetProperties()
        {
            PropertyDescriptorCollection pdc = TypeDescriptor.GetProperties(control);
            return RemoveProperty(pdc);
        }

        public object GetPropertyOwner(PropertyDescriptor pd)
        {
            // Without a custom descriptor on the control, the control itself owns every property,
            // including any added through AddPropertyDescriptor.
            ICustomTypeDescriptor custom = control as ICustomTypeDescriptor;
            if (custom != null)
            {
                return custom.GetPropertyOwner(pd);
            }
            return control;
        }

        protected PropertyDescriptorCollection RemoveProperty(PropertyDescriptorCollection properties)
        {

            List<PropertyDescriptor> propertyDescriptorList = new List<PropertyDescriptor>();

            // With basic set, advancedProperties are appended to propertiesToRemove itself, not to
            // a copy. From the first call on they stay removed for this instance.
            if (basic)
                propertiesToRemove.AddRange(advancedProperties);

            foreach (PropertyDescriptor p in properties)
            {
                // Names are compared exactly and case-sensitively. A property is removed whatever
                // type declares it.
                if (!propertiesToRemove.Contains(p.Name))
                {
                    propertyDescriptorList.Add(p);
                }
            }

            // Added descriptors go in after filtering, so a name in propertiesToRemove never
            // removes them. A name that matches a kept property appears twice.
            foreach (PropertyDescriptor pd in propertiesToAdd)
            {
                propertyDescriptorList.Add(pd);
            }
            return new PropertyDescriptorCollection(propertyDescriptorList.ToArray());

        }

        #endregion


    }
}
