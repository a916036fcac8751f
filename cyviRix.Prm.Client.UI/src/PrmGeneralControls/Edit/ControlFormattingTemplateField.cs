using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    /// <summary>
    /// Picks a data field of a formatting model: the properties of the root object (a business
    /// object such as Visit or Patient) as a tree, expanded through related objects, and the
    /// field's parameters. SelectedFieldName is the dotted path below the root, e.g.
    /// "Patient.Person.FullName".
    /// </summary>
    public class ControlFormattingTemplateField : PrmDOUserControl
    {
        private readonly TreeView treeFields = new TreeView { Location = new Point(8, 8), Size = new Size(380, 300), Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right, HideSelection = false };
        private readonly PrmLabel labelParameters = new PrmLabel { Text = "Parameters", Location = new Point(8, 319), AutoSize = true, Anchor = AnchorStyles.Bottom | AnchorStyles.Left };
        private readonly PrmTextBox textParameters = new PrmTextBox { Location = new Point(90, 316), Size = new Size(298, 22), Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right };
        private string rootObjectName;
        private string selectedFieldName;

        public ControlFormattingTemplateField() : this(true)
        {
        }

        /// <param name="showParameters">Shows the field parameters box.</param>
        public ControlFormattingTemplateField(bool showParameters)
        {
            labelParameters.Visible = textParameters.Visible = showParameters;
            Controls.AddRange(new Control[] { treeFields, labelParameters, textParameters });
            treeFields.BeforeExpand += treeFields_BeforeExpand;
            treeFields.AfterSelect += (s, e) => selectedFieldName = e.Node.Name;
            Name = "ControlFormattingTemplateField";
            Size = new Size(396, 346);
        }

        /// <summary>The business object the fields are read from (e.g. "Visit").</summary>
        public string RootObjectName
        {
            get { return rootObjectName; }
            set { rootObjectName = value; LoadRoot(); }
        }

        /// <summary>The dotted path of the chosen field; null until one is chosen.</summary>
        public string SelectedFieldName
        {
            get { return selectedFieldName; }
            set { selectedFieldName = value; SelectPath(value); }
        }

        public string FieldParameters
        {
            get { return textParameters.Text.Trim(); }
        }

        /// <summary>The field as stored (path and parameters); its parameters fill the box.</summary>
        public string Data
        {
            get { return (SelectedFieldName + " " + FieldParameters).Trim(); }
            set
            {
                string data = value ?? string.Empty;
                int space = data.IndexOf(' ');
                textParameters.Text = space < 0 ? string.Empty : data.Substring(space + 1).Trim();
            }
        }

        private static Type FindType(string name)
        {
            return string.IsNullOrEmpty(name) ? null : typeof(cyviRix.Prm.BusinessObject.Visit).Assembly.GetType("cyviRix.Prm.BusinessObject." + name);
        }

        private void LoadRoot()
        {
            treeFields.Nodes.Clear();
            AddProperties(treeFields.Nodes, FindType(rootObjectName), string.Empty);
        }

        // Simple values are leaves; business objects get a placeholder child so they expand on demand.
        private static void AddProperties(TreeNodeCollection nodes, Type type, string prefix)
        {
            if (type == null)
                return;
            foreach (PropertyInfo property in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (property.GetIndexParameters().Length > 0 || property.Name.EndsWith("Preferred"))
                    continue;
                TreeNode node = nodes.Add(prefix + property.Name, property.Name);
                node.Tag = property.PropertyType;
                if (property.PropertyType.Namespace == "cyviRix.Prm.BusinessObject" && !property.PropertyType.IsEnum)
                    node.Nodes.Add(string.Empty);
            }
        }

        private void treeFields_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            if (e.Node.Nodes.Count == 1 && e.Node.Nodes[0].Text.Length == 0)
            {
                e.Node.Nodes.Clear();
                AddProperties(e.Node.Nodes, e.Node.Tag as Type, e.Node.Name + ".");
            }
        }

        private void SelectPath(string path)
        {
            if (string.IsNullOrEmpty(path))
                return;
            TreeNodeCollection nodes = treeFields.Nodes;
            string current = string.Empty;
            foreach (string part in path.Split('.'))
            {
                current = current.Length == 0 ? part : current + "." + part;
                TreeNode[] found = nodes.Find(current, false);
                if (found.Length == 0)
                    return;
                treeFields.SelectedNode = found[0];
                found[0].Expand();
                nodes = found[0].Nodes;
            }
        }
    }
}
