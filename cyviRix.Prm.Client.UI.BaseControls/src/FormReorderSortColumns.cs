using System;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;

namespace cyviRix.Prm.Client.UI.BaseControls
{
    /// <summary>
    /// Lets the user put a grid's columns in another order. OK keeps the order in the user's column
    /// settings for the grid's column definition, where the grid reads it back.
    /// </summary>
    public class FormReorderSortColumns : Form
    {
        private readonly PrmSpreadSingleSheet spread;
        private readonly ListBox listColumns = new ListBox();

        /// <summary>Whether sorting may be chosen besides the order; this dialog offers the column order only.</summary>
        public bool AllowSortSpread { get; set; } = true;

        public FormReorderSortColumns(string caption, PrmSpreadSingleSheet spread)
        {
            this.spread = spread;
            Text = caption;
            foreach (XElement column in spread.ColumnDefinition.Elements("column"))
            {
                string name = (string)column.Attribute("name");
                if (!string.IsNullOrEmpty(name) && column.Attribute("colspan") == null) listColumns.Items.Add(name);
            }
            listColumns.Dock = DockStyle.Fill;
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Right, FlowDirection = FlowDirection.TopDown, Width = 90 };
            buttons.Controls.Add(Button("&Up", (s, e) => Move(-1)));
            buttons.Controls.Add(Button("&Down", (s, e) => Move(1)));
            Button ok = Button("&OK", (s, e) => Save());
            ok.DialogResult = DialogResult.OK;
            Button cancel = Button("&Cancel", null);
            cancel.DialogResult = DialogResult.Cancel;
            buttons.Controls.Add(ok);
            buttons.Controls.Add(cancel);
            Controls.Add(listColumns);
            Controls.Add(buttons);
            AcceptButton = ok;
            CancelButton = cancel;
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            StartPosition = FormStartPosition.CenterParent;
        }

        private static Button Button(string text, EventHandler click)
        {
            var b = new Button { Text = text, Width = 80 };
            if (click != null) b.Click += click;
            return b;
        }

        private void Move(int offset)
        {
            int i = listColumns.SelectedIndex;
            int j = i + offset;
            if (i < 0 || j < 0 || j >= listColumns.Items.Count) return;
            object item = listColumns.Items[i];
            listColumns.Items.RemoveAt(i);
            listColumns.Items.Insert(j, item);
            listColumns.SelectedIndex = j;
        }

        /// <summary>
        /// The grid's settings element gets its column elements in the chosen order, keeping what they
        /// held (their widths); the other settings stay.
        /// </summary>
        private void Save()
        {
            XElement settings = spread.GetColumnSettings(true);
            if (settings == null) return;
            foreach (string name in listColumns.Items.Cast<string>())
            {
                XElement column = settings.Elements("column").FirstOrDefault(e => (string)e.Attribute("name") == name) ?? new XElement("column", new XAttribute("name", name));
                column.Remove();
                settings.Add(column);
            }
            XmlElement all = PrmApplication.ApplicationContext.CurrentUser.GetSettingElement(SettingType.ColumnDefinition);
            XmlNode old = all.SelectSingleNode(settings.Name.LocalName);
            XmlNode updated = all.OwnerDocument.ReadNode(settings.CreateReader());
            if (old != null) all.ReplaceChild(updated, old);
            else all.AppendChild(updated);
        }
    }
}
