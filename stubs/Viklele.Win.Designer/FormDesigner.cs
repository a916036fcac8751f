// Stands in for Viklele.Win.Designer.FormDesigner (a form design surface): a panel holding the designed
// controls, with selection, alignment, sizing, clipboard and the layout XML
// (<Viklele.FormDesigner><Object type=".."><Property name="Controls"><Object ..>).
using System;
using System.Collections;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

namespace Viklele.Win.Designer
{
    /// <summary>
    /// Acts as a form design surface: a Panel whose child controls, hooked recursively as they are
    /// added, are selected by click (Ctrl toggles one in or out) and dragged together while the
    /// left button is held in Design mode. In Design mode a click on the surface with
    /// CurrentToolType set creates that control at the click point, snapped to GridSize when
    /// SnapToGrid is on, and names it after its type plus the lowest free number among all nested
    /// names (Button1, Button2, …). Alignment and sizing commands take the first selected control
    /// as their reference, and ComponentChanged is raised only for values that actually changed.
    /// Saving, loading and the clipboard share one XML form: WriteObject writes each control's
    /// string-convertible, changed properties and its children, and ReadControls recreates them by
    /// type name. Pasted controls are moved by one grid step and renamed so they do not collide
    /// with existing names.
    /// </summary>
    public enum ModeOption { Design, Run }

    public enum AlignmentAid { None, SnapLines, Grid }

    public enum AlignCommand { Left, Right, Top, Bottom, ToGrid, VCenter, HCenter }

    public enum SizingCommand { Grid, Width, Height, Both }

    public class SelectionEventArgs : EventArgs
    {
        public SelectionEventArgs(ICollection components, SelectionTypes selectionType)
        {
            Components = components;
            SelectionType = selectionType;
        }

        public ICollection Components { get; }

        public SelectionTypes SelectionType { get; }
    }

    public delegate void SelectionEventHandler(object sender, SelectionEventArgs e);

    public class FormDesigner : Panel
    {
        private const string RootName = "Viklele.FormDesigner";
        private readonly ArrayList selection = new ArrayList();
        private Point dragStart;
        private bool dragging;

        public event SelectionEventHandler SelectionChanged;
        public event ComponentChangedEventHandler ComponentChanged;
        public event ComponentRenameEventHandler ComponentRename;
        public event ComponentEventHandler ComponentAdded;
        public event ComponentEventHandler ComponentRemoved;

        public FormDesigner()
        {
            GridSize = new Size(8, 8);
        }

        public ModeOption Mode { get; set; }

        public AlignmentAid AutoAlignAid { get; set; }

        public bool DesignerContextMenu { get; set; }

        public bool DrawGrid { get; set; }

        public bool SnapToGrid { get; set; }

        public Size GridSize { get; set; }

        /// <summary>The control type the next click on the surface places; null for selecting.</summary>
        public Type CurrentToolType { get; set; }

        public ICollection SelectedComponents { get { return selection; } }

        public int SelectionCount { get { return selection.Count; } }

        public object PrimarySelection { get { return selection.Count > 0 ? selection[0] : null; } }

        public void SelectComponent(Control control)
        {
            SetSelection(control == null ? new Control[0] : new[] { control });
        }

        public void SelectAllComponents()
        {
            SetSelection(Controls.Cast<Control>().ToArray());
        }

        public void DeleteSelectedComponents()
        {
            foreach (Control control in selection.Cast<Control>().ToArray())
            {
                control.Parent.Controls.Remove(control);
                ComponentRemoved?.Invoke(this, new ComponentEventArgs(control));
            }
            SetSelection(new Control[0]);
        }

        public void CopySelectedComponentsToClipboard()
        {
            if (selection.Count == 0)
                return;
            XmlDocument doc = NewLayout();
            XmlElement controls = AppendProperty(doc.DocumentElement, "Controls");
            foreach (Control control in selection)
                WriteObject(controls, control);
            Clipboard.SetText(doc.OuterXml);
        }

        public void CutSelectedComponentsToClipboard()
        {
            CopySelectedComponentsToClipboard();
            DeleteSelectedComponents();
        }

        public void PasteComponentsFromClipboard()
        {
            string text = Clipboard.ContainsText() ? Clipboard.GetText() : null;
            if (text == null || !text.StartsWith("<" + RootName))
                return;
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(text);
            Control[] added = ReadControls(doc.DocumentElement, this).ToArray();
            foreach (Control control in added)
            {
                control.Location += GridSize;
                control.Name = UniqueName(control.GetType());
                ComponentAdded?.Invoke(this, new ComponentEventArgs(control));
            }
            SetSelection(added);
        }

        public void BringSelectedComponentsToFront()
        {
            foreach (Control control in selection)
                control.BringToFront();
        }

        public void SendSelectedComponentsToBack()
        {
            foreach (Control control in selection)
                control.SendToBack();
        }

        public void AdjustSelectedComponentsAlignment(AlignCommand command)
        {
            Control primary = PrimarySelection as Control;
            if (primary == null)
                return;
            foreach (Control control in selection)
            {
                Point old = control.Location;
                switch (command)
                {
                    case AlignCommand.Left: control.Left = primary.Left; break;
                    case AlignCommand.Right: control.Left = primary.Right - control.Width; break;
                    case AlignCommand.Top: control.Top = primary.Top; break;
                    case AlignCommand.Bottom: control.Top = primary.Bottom - control.Height; break;
                    case AlignCommand.VCenter: control.Top = primary.Top + (primary.Height - control.Height) / 2; break;
                    case AlignCommand.HCenter: control.Left = primary.Left + (primary.Width - control.Width) / 2; break;
                    case AlignCommand.ToGrid: control.Location = new Point(Snap(old.X, GridSize.Width), Snap(old.Y, GridSize.Height)); break;
                }
                OnChanged(control, "Location", old, control.Location);
            }
            Invalidate();
        }

        public void AdjustSelectedComponentsSize(SizingCommand command)
        {
            Control primary = PrimarySelection as Control;
            if (primary == null)
                return;
            foreach (Control control in selection)
            {
                Size old = control.Size;
                switch (command)
                {
                    case SizingCommand.Width: control.Width = primary.Width; break;
                    case SizingCommand.Height: control.Height = primary.Height; break;
                    case SizingCommand.Both: control.Size = primary.Size; break;
                    case SizingCommand.Grid: control.Size = new Size(Snap(old.Width, GridSize.Width), Snap(old.Height, GridSize.Height)); break;
                }
                OnChanged(control, "Size", old, control.Size);
            }
            Invalidate();
        }

        /// <summary>The layout of the designed controls.</summary>
        public XmlDocument SaveLayout()
        {
            XmlDocument doc = NewLayout();
            XmlElement controls = AppendProperty(doc.DocumentElement, "Controls");
            foreach (Control control in Controls)
                WriteObject(controls, control);
            return doc;
        }

        /// <summary>Replaces the designed controls by those of the layout.</summary>
        public void LoadLayout(XmlDocument layout)
        {
            SetSelection(new Control[0]);
            Controls.Clear();
            if (layout?.DocumentElement != null)
                ReadControls(layout.DocumentElement, this);
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            Hook(e.Control);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (Mode != ModeOption.Design)
                return;
            if (CurrentToolType != null)
            {
                Control control = (Control)Activator.CreateInstance(CurrentToolType);
                control.Name = UniqueName(CurrentToolType);
                control.Text = control.Name;
                control.Location = SnapToGrid ? new Point(Snap(e.X, GridSize.Width), Snap(e.Y, GridSize.Height)) : e.Location;
                Controls.Add(control);
                ComponentAdded?.Invoke(this, new ComponentEventArgs(control));
                SetSelection(new[] { control });
                return;
            }
            SetSelection(new Control[0]);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (Control control in selection)
            {
                if (control.Parent != this)
                    continue;
                Rectangle r = control.Bounds;
                r.Inflate(2, 2);
                ControlPaint.DrawFocusRectangle(e.Graphics, r);
            }
        }

        private void Hook(Control control)
        {
            control.MouseDown += Child_MouseDown;
            control.MouseMove += Child_MouseMove;
            control.MouseUp += Child_MouseUp;
            control.ControlAdded += (s, e) => Hook(e.Control);
            foreach (Control child in control.Controls)
                Hook(child);
        }

        private void Child_MouseDown(object sender, MouseEventArgs e)
        {
            if (Mode != ModeOption.Design)
                return;
            Control control = (Control)sender;
            if ((ModifierKeys & Keys.Control) != 0)
            {
                Control[] now = selection.Contains(control)
                    ? selection.Cast<Control>().Where(c => c != control).ToArray()
                    : selection.Cast<Control>().Concat(new[] { control }).ToArray();
                SetSelection(now);
            }
            else if (!selection.Contains(control))
                SetSelection(new[] { control });
            dragStart = e.Location;
            dragging = e.Button == MouseButtons.Left;
        }

        private void Child_MouseMove(object sender, MouseEventArgs e)
        {
            if (!dragging || Mode != ModeOption.Design)
                return;
            Size offset = new Size(e.X - dragStart.X, e.Y - dragStart.Y);
            if (offset.IsEmpty)
                return;
            foreach (Control control in selection)
            {
                Point old = control.Location;
                control.Location = old + offset;
                OnChanged(control, "Location", old, control.Location);
            }
            Invalidate();
        }

        private void Child_MouseUp(object sender, MouseEventArgs e)
        {
            dragging = false;
        }

        private void SetSelection(Control[] controls)
        {
            selection.Clear();
            selection.AddRange(controls);
            Invalidate();
            SelectionChanged?.Invoke(this, new SelectionEventArgs(selection, SelectionTypes.Replace));
        }

        private void OnChanged(Control control, string property, object oldValue, object newValue)
        {
            if (!Equals(oldValue, newValue))
                ComponentChanged?.Invoke(this, new ComponentChangedEventArgs(control, TypeDescriptor.GetProperties(control)[property], oldValue, newValue));
        }

        private string UniqueName(Type type)
        {
            string[] names = AllControls(this).Select(c => c.Name).ToArray();
            int i = 1;
            while (names.Contains(type.Name + i))
                i++;
            return type.Name + i;
        }

        private static System.Collections.Generic.IEnumerable<Control> AllControls(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                yield return control;
                foreach (Control child in AllControls(control))
                    yield return child;
            }
        }

        private static int Snap(int value, int step)
        {
            return step <= 0 ? value : (int)Math.Round(value / (double)step) * step;
        }

        private XmlDocument NewLayout()
        {
            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement(RootName);
            doc.AppendChild(root);
            XmlElement form = doc.CreateElement("Object");
            form.SetAttribute("type", TypeName(GetType()));
            form.SetAttribute("name", Name);
            root.AppendChild(form);
            return doc;
        }

        private static string TypeName(Type type)
        {
            return type.FullName + ", " + type.Assembly.GetName().Name;
        }

        private static XmlElement AppendProperty(XmlElement parent, string name)
        {
            XmlElement objectElement = parent.Name == RootName ? (XmlElement)parent.SelectSingleNode("Object") : parent;
            XmlElement property = parent.OwnerDocument.CreateElement("Property");
            property.SetAttribute("name", name);
            objectElement.AppendChild(property);
            return property;
        }

        /// <summary>
        /// The control with the properties a designer serializes (read-write, visible, changed from the
        /// default, convertible to text), then its children.
        /// </summary>
        private static void WriteObject(XmlElement parent, Control control)
        {
            XmlElement element = parent.OwnerDocument.CreateElement("Object");
            element.SetAttribute("type", TypeName(control.GetType()));
            element.SetAttribute("name", control.Name);
            parent.AppendChild(element);
            foreach (PropertyDescriptor property in TypeDescriptor.GetProperties(control))
            {
                if (property.IsReadOnly || property.SerializationVisibility != DesignerSerializationVisibility.Visible
                    || (property.Name != "Name" && !property.ShouldSerializeValue(control)))
                    continue;
                if (!property.Converter.CanConvertTo(typeof(string)) || !property.Converter.CanConvertFrom(typeof(string)))
                    continue;
                XmlElement value = parent.OwnerDocument.CreateElement("Property");
                value.SetAttribute("name", property.Name);
                value.InnerText = property.Converter.ConvertToInvariantString(property.GetValue(control)) ?? "";
                element.AppendChild(value);
            }
            if (control.Controls.Count > 0 && !(control is UserControl))
            {
                XmlElement children = parent.OwnerDocument.CreateElement("Property");
                children.SetAttribute("name", "Controls");
                element.AppendChild(children);
                foreach (Control child in control.Controls)
                    WriteObject(children, child);
            }
        }

        private static System.Collections.Generic.List<Control> ReadControls(XmlElement root, Control parent)
        {
            var added = new System.Collections.Generic.List<Control>();
            XmlElement objectElement = root.Name == RootName ? (XmlElement)root.SelectSingleNode("Object") : root;
            foreach (XmlElement node in objectElement.SelectNodes("Property[@name='Controls']/Object"))
            {
                Type type = FindType(node.GetAttribute("type"));
                Control control = (Control)Activator.CreateInstance(type);
                PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(control);
                foreach (XmlElement value in node.SelectNodes("Property"))
                {
                    PropertyDescriptor property = properties[value.GetAttribute("name")];
                    if (property == null || property.IsReadOnly || value.GetAttribute("name") == "Controls")
                        continue;
                    property.SetValue(control, property.Converter.ConvertFromInvariantString(value.InnerText));
                }
                parent.Controls.Add(control);
                added.Add(control);
                ReadControls(node, control);
            }
            return added;
        }

        private static Type FindType(string name)
        {
            Type type = Type.GetType(name);
            if (type != null)
                return type;
            string fullName = name.Split(',')[0].Trim();
            type = AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(fullName)).FirstOrDefault(t => t != null);
            if (type == null)
                throw new TypeLoadException("The layout names the unknown control type " + name + ".");
            return type;
        }
    }
}
