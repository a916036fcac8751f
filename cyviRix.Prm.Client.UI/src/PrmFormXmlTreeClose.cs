using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using cyviRix.Framework.Reporting;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI
{
    /// <summary>
    /// A dialog that shows an XML document (a workflow log, a charge estimate, ...) as a tree: one
    /// node per element with its attributes, its text as a child node; a Close button.
    /// </summary>
    public class PrmFormXmlTreeClose : PrmForm
    {
        private readonly TreeView tree = new TreeView { Dock = DockStyle.Fill };

        public PrmFormXmlTreeClose()
        {
            PrmButton buttonClose = new PrmButton { Text = "Close", DialogResult = DialogResult.Cancel, Anchor = AnchorStyles.Top | AnchorStyles.Right, Size = new Size(75, 23) };
            Panel panelClose = new Panel { Dock = DockStyle.Bottom, Height = 33 };
            panelClose.Controls.Add(buttonClose);
            buttonClose.Location = new Point(panelClose.Width - buttonClose.Width - 8, 5);
            Controls.Add(tree);
            Controls.Add(panelClose);
            CancelButton = buttonClose;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Size = new Size(700, 500);
        }

        public static void ShowWorkflowLog(IWin32Window owner, string caption, WorkflowLog workflowLog)
        {
            ShowXML(owner, caption, workflowLog.ToXML(), true);
        }

        public static void ShowXML(IWin32Window owner, string caption, string xml, bool expandAll)
        {
            XmlDocument document = new XmlDocument();
            document.LoadXml(xml);
            using (PrmFormXmlTreeClose form = new PrmFormXmlTreeClose { Text = caption })
            {
                form.tree.Nodes.Add(NewNode(document.DocumentElement));
                if (expandAll)
                    form.tree.ExpandAll();
                else
                    form.tree.Nodes[0].Expand();
                form.ShowDialog(owner);
            }
        }

        private static TreeNode NewNode(XmlElement element)
        {
            StringBuilder text = new StringBuilder(element.Name);
            foreach (XmlAttribute attribute in element.Attributes)
                text.Append(' ').Append(attribute.Name).Append("=\"").Append(attribute.Value).Append('"');
            TreeNode node = new TreeNode(text.ToString());
            foreach (XmlNode child in element.ChildNodes)
            {
                if (child is XmlElement childElement)
                    node.Nodes.Add(NewNode(childElement));
                else if (child is XmlText || child is XmlCDataSection)
                    node.Nodes.Add(child.Value);
            }
            return node;
        }
    }
}
